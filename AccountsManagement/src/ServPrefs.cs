/*
 * Holds service preferences for a company: some integer settings, an hourly rate, a markup, a
 * default department and a prefix. Clear puts the whole object back to a known state.
 */
using System;

namespace AccountsManagement
{
    [Serializable]
    public class ServPrefs
    {
        public ServPrefs()
        {

        }

        /// <summary>
        /// Clear sets every number to 0 and both strings to empty rather than null. A freshly
        /// constructed instance still has null strings until Clear is called.
        /// </summary>
        public void Clear()
        {
            this.CmpKey = 0;
            this.ManDates = 0;
            this.AutoDocNo = 0;
            this.HourRate = 0;
            this.Markup = 0 ;
            this.DefDept = "";
            this.Prefix = "";
        }
        

        public int CmpKey { get; set; }
        public int ManDates { get; set; }
        public int AutoDocNo { get; set; }
        public double HourRate { get; set; }
        public double Markup { get; set; }

        public string DefDept { get; set; }
        public string Prefix { get; set; }
     }
}
