/*
 * Holds a blocked fax sender's name and number, both fixed once the constructor sets them.
 */
namespace Com.HP.HPXML.Mapper {
    public class BlockedFaxEntry  {
        public BlockedFaxEntry(string name, string faxNumber) {
            Name = name;
            FaxNumber = faxNumber;
        }

        public string Name { get; private set; }
        public string FaxNumber { get; private set; }
    }  
    }
