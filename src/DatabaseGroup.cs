/*
 * Holds one database group: an id, a record count, a name and a time stamp, all set only by the
 * second constructor and exposed read-only, plus a public RecordList that callers fill with
 * DatabaseGroupRecord entries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Priretra;

namespace Priretra
{
    public class DatabaseGroup 
    {
        private ushort us_Id = 0;                              // Database Id
        private ushort us_AmountOfRecords = 0;                 // Amount of containing record
        private string str_Name = "";                          // Database Name
        private DateTime MyDateTime;                           // Time Stamp

        public List<DatabaseGroupRecord> RecordList = new List<DatabaseGroupRecord>();                    // List of Records


	    public ushort Id
	    {
		    get { return us_Id;}
	    }
	    /// <summary>
	    /// Returns the count given to the constructor; it is not computed from RecordList, so the
	    /// two can differ.
	    /// </summary>
	    public ushort AmountOfRecords
	    {
		    get { return us_AmountOfRecords;}
	    }
	    public string Name
	    {
		    get { return str_Name;}
	    }
	
        public DateTime DateTime
        {
            get { return MyDateTime; }
        }
	
	    // constructor
        public DatabaseGroup()
        {
        }

        public DatabaseGroup(ushort Id,ushort AmountOfRecords,string Name, DateTime TimeStamp)
        {
	        this.us_Id = Id;
	        this.us_AmountOfRecords = AmountOfRecords;
	        this.str_Name = Name;
	        this.MyDateTime = TimeStamp;
        }

    }
}
