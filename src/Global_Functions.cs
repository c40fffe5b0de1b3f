using System;
using System.Globalization;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Splits one session row, as ImportData writes it, into its fields
    /// </summary>
    public class Global_Functions
    {
        public string m_Date;
        public string m_Profit;
        public string m_TimePlayed;
        public string m_HandsPlayed;
        public string m_TableStyle;
        public string m_TableStakes;
        public string m_Notes;

        /// <summary>
        /// The row is tab-separated: date, profit, minutes with a trailing space, hands, table style,
        /// stakes, notes and a trailing tab. The padding is dropped so that a row edited and imported
        /// again comes back the same.
        /// </summary>
        public void Parse_String(string row)
        {
            string[] fields = row.Split('\t');
            m_Date = fields[0];
            m_Profit = fields[1];
            m_TimePlayed = fields[2].TrimEnd(' ');
            m_HandsPlayed = fields[3];
            m_TableStyle = fields[4];
            m_TableStakes = fields[5];
            m_Notes = fields[6];
        }

        /// <summary>
        /// The date of the last parsed row
        /// </summary>
        public DateTime PullDate()
        {
            return PullDate(m_Date);
        }

        /// <summary>
        /// Dates are stored as month/day/year whatever the machine's culture
        /// </summary>
        public DateTime PullDate(string date)
        {
            return DateTime.Parse(date, CultureInfo.InvariantCulture);
        }
    }
}
