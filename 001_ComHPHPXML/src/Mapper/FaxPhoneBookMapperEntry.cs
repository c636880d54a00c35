/*
 * Represents one phone book entry, either a single contact with a phone number or a group listing
 * other entries' ID numbers; only the constructors set its properties.
 */
using Com.HP.HPXML.Mapper;

namespace Com.HP.HPXML.Mapper {
    public class FaxPhoneBookMapperEntry {
        public FaxPhoneBookMapperEntry(int idNum, string name, string phoneNumber) {
            IDNumber = idNum;
            Name = name;
            PhoneNumber = phoneNumber;
        }

        /// <summary>
        /// In the group form PhoneNumber stays null, and the single-contact form leaves
        /// GroupEntries null.
        /// </summary>
        public FaxPhoneBookMapperEntry(int idNum, string name, int[] groupEntries) {
            IDNumber = idNum;
            Name = name;
            GroupEntries = groupEntries;
        }

        public int IDNumber { get; private set; }
        public string Name { get; private set; }
        public string PhoneNumber { get; private set; }
        public int[] GroupEntries { get; private set; }
    }
}
