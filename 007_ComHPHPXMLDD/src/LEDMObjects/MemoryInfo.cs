/*
 * Exposes the digital storage configurations of one memory slot as sides numbered from 1. NumSides
 * gives how many configurations there are, and each accessor checks its side number against that
 * count before reading the capacity, unit or storage type of the matching entry.
 */
namespace Com.HP.HPXML.DD.LEDMObjects
{

    public class MemoryInfo
    {
        private MemorySlot _memorySlot;

        public MemoryInfo(MemorySlot memorySlot)
        {
            _memorySlot = memorySlot;
        }

        public int NumSides
        {
            get
            {
                return _memorySlot.DigitalStorageConfig.Length;
            }
        }

        public string MaxCapacity(int sideNum)
        {
            // Side numbers start at 1, so with two configurations sides 1 and 2 map to indexes 0
            // and 1, while 0 or 3 return null instead of throwing.
            if (sideNum > _memorySlot.DigitalStorageConfig.Length || sideNum < 1)
            {
                return null;
            }
            else
            {
                DigitalStorageConfig storageConfig = _memorySlot.DigitalStorageConfig[sideNum - 1];
                return storageConfig.Capacity.MaxCapacity;
            }
        }

        public string CapacityUnits(int sideNum)
        {
            if (sideNum > _memorySlot.DigitalStorageConfig.Length || sideNum < 1)
            {
                return null;
            }
            else
            {
                DigitalStorageConfig storageConfig = _memorySlot.DigitalStorageConfig[sideNum - 1];
                return storageConfig.Capacity.Unit;
            }
        }

        public string StorageType(int sideNum)
        {
            if (sideNum > _memorySlot.DigitalStorageConfig.Length || sideNum < 1)
            {
                return null;
            }
            else
            {
                DigitalStorageConfig storageConfig = _memorySlot.DigitalStorageConfig[sideNum - 1];
                // The storage type enum value is returned as its name text.
                return storageConfig.DigitalStorageTypeEnum.ToString();
            }
        }
    }
}
