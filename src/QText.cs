/*
 * Splits text into lines once, at construction, and answers every lookup from that list. GetValue
 * returns what follows the first "key=" line. GetLine returns a line by zero-based position.
 * GetSection gathers the lines between a matching [name] header and the next bracketed line. Each
 * lookup returns an empty string when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Priretra
{
    class QText
    {
        /// <summary>
        /// Holds the lines without terminators and is filled only by the constructor.
        /// </summary>
        readonly List<string> allLines = new List<string>();

        public QText(string input)
        {
            GetAllLines(input);
        }

        private void GetAllLines(string inputText)
        {
            using (StringReader reader = new StringReader(inputText))
            {
                while (true)
                {
                    string line = reader.ReadLine();
                    // ReadLine returns null only at the end, so blank lines are kept as empty
                    // strings and positions match the input.
                    if (line == null)
                        break;
                    allLines.Add(line);
                }
            }
        }

        public string GetValue(string key)
        {
            // 'key' must be equal to the text to the left
            // of the '=' sign on one line in the section.
            string keyToCompare = key.ToLower()           // ignore case
                                     + "=";   // Add the equal sign.

            // Extract the results.
            foreach (string curLine in allLines)
            {
                // Only the line is trimmed, not the key, and spaces before '=' break the match.
                // For key "port", "Port = 3" is skipped but " Port=3" matches.
                if (curLine.Trim().ToLower().StartsWith(keyToCompare))
                {
                    // The rest of the line is trimmed, so "Port=3 " yields "3".
                    return curLine.Trim().Substring(keyToCompare.Length).Trim();
                }
            }

            return string.Empty;
        }

        public string GetLine(int index)
        {
            // An index past the end gives an empty string. A negative index goes to the list
            // indexer, which throws.
            if (index < allLines.Count)
                return allLines[index];
            else
                return string.Empty;
        }

        public string GetSection(string sectionName)
        {
            bool foundSection = false;
            StringBuilder result = new StringBuilder();

            // Search for the section header.
            foreach (string curLine in allLines)
            {
                // Lines after the header, blank ones included, are appended with a newline each.
                // The header itself is never included.
                if (foundSection)
                {
                    // If we find the next section header first,
                    // all results are accumulated.
                    if (isSectionHeader(curLine))
                        break;
                    result.AppendLine(curLine);
                }
                else
                {
                    // Found the section we're looking for.
                    foundSection = isSectionHeader(curLine, sectionName);
                }
            }

            // Only the first matching section is read. A missing header gives an empty string.
            return result.ToString();
        }

        #region private methods

        private bool isSectionHeader(string textLine)
        {
            string trimmedLine = textLine.Trim();
            // Any trimmed line wrapped in brackets, such as "[x]", ends a section.
            return trimmedLine.StartsWith("[")
                && trimmedLine.EndsWith("]");
        }

        private bool isSectionHeader(string textLine, string sectionName)
        {
            return string.Compare("[" + sectionName + "]", textLine,
                                  StringComparison.OrdinalIgnoreCase) == 0;
        }

        #endregion
    }
}
