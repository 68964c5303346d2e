/*
 * Holds one database group: an id, a stated record count, a name and a timestamp, all set only by
 * the constructor and exposed read-only, plus a public RecordList that callers fill with
 * DatabaseGroupRecord entries.
 */
using System;
using System.Collections.Generic;

namespace Priretra
{
    public class DatabaseGroup
    {
        private ushort us_Id = 0;
        /// <summary>
        /// The count is whatever the constructor received; nothing here keeps it equal to
        /// RecordList.Count.
        /// </summary>
        private ushort us_AmountOfRecords = 0;
        private string str_Name = "";
        private DateTime MyDateTime;
        public List<DatabaseGroupRecord> RecordList = new List<DatabaseGroupRecord>();

        public ushort Id
        {
            get { return us_Id; }
        }

        public ushort AmountOfRecords
        {
            get { return us_AmountOfRecords; }
        }

        public string Name
        {
            get { return str_Name; }
        }

        public DateTime DateTime
        {
            get { return MyDateTime; }
        }

        public DatabaseGroup()
        {
        }

        public DatabaseGroup(ushort Id, ushort AmountOfRecords, string Name, DateTime TimeStamp)
        {
            us_Id = Id;
            us_AmountOfRecords = AmountOfRecords;
            str_Name = Name;
            MyDateTime = TimeStamp;
        }

    }
}
