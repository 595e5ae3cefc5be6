/*
 * Holds one staff member of a service team, linked by TeamKey. It keeps the staff key, a staff
 * number, and a first name and surname, and the constructor copies all six arguments.
 */
using System;

namespace AccountsManagement
{
    [Serializable]
    public class ServiceTeamStaff
    {
        public ServiceTeamStaff()
        {

        }

        public ServiceTeamStaff(int key, int teamkey, string name, string sname, int stkey, string stno)
        {
            Key = key;
            TeamKey = teamkey;
            Name = name;
            Surname = sname;
            StaffKey = stkey;
            StNo = stno;
        }

        public int Key { get; set; }
        public int TeamKey { get; set; }
        public int StaffKey { get; set; }
        public string StNo { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
    }
}
