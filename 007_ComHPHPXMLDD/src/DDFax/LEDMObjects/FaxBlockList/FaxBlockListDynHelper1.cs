/*
 * Maintains the blocked-fax-number array of a FaxBlockListDyn: it adds, updates, looks up and
 * removes entries keyed either by match type plus number or by ID number. Every method reads or
 * replaces the wrapped object's BlockedFaxNumbers array, so the changes land on the object the
 * caller passed in. Additions grow the array through helpers inherited from LedmHelper and then
 * append. Removals null every matching slot, pack the remaining entries toward the front, then
 * shrink the array until no trailing null is left. Lookups skip null slots and return the first
 * match; the ID-based getters throw NotSupportedException when no entry has the requested ID.
 */
namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxBlockList
{
    using System;

    public class FaxBlockListDynHelper1 : HPXML.DD.LEDMObjects.LedmHelper
    {
        /// <summary>
        /// This is the caller's object itself. Adds and removes assign a new array to its
        /// BlockedFaxNumbers property.
        /// </summary>
        private FaxBlockListDyn _faxBlockListObj;

        public FaxBlockListDynHelper1(FaxBlockListDyn faxBlockListObj)
        {            
            // This clears Version on the caller's object before storing it, so the change is
            // visible outside this helper. A null argument makes this line throw.
            faxBlockListObj.Version = null;
            _faxBlockListObj = faxBlockListObj;
        }

        /// <summary>
        /// Returns the array currently held by the wrapped object. Adds and removes replace that
        /// array, so a caller holding an earlier result does not see later changes.
        /// </summary>
        public BlockedFaxNumbers[] BlockedFaxNumbers
        {
            get
            {
                return _faxBlockListObj.BlockedFaxNumbers;
            }
        }

        /// <summary>
        /// When an entry with this match and number is found, it is reassigned the same two values.
        /// Only the add branch changes the list's contents.
        /// </summary>
        public void SetBlockedFaxEntry(BlockedFaxMatch blockedFaxMatch, string blockedFaxNumber)
        {
            // check if the entry already exists
            if (DoesBlockedFaxEntryExist(blockedFaxMatch, blockedFaxNumber))
            {
                // it exists - let's update it
                BlockedFaxNumbers nBlockedFaxNumbers = GetBlockFaxNumbersEntry(blockedFaxMatch, blockedFaxNumber);

                if (nBlockedFaxNumbers != null)
                {
                    nBlockedFaxNumbers.BlockedFaxMatch = blockedFaxMatch;
                    nBlockedFaxNumbers.BlockedFaxNumber = blockedFaxNumber;
                }
            }
            else
            {
                // it doesn't exist, so let's add it
                Array oldBlockedFaxNumbers = _faxBlockListObj.BlockedFaxNumbers;
                // The array is passed by ref because the inherited helpers may replace it. The
                // final cast stores whatever array results back on the wrapped object.
                GrowArrayByOne(ref oldBlockedFaxNumbers, typeof(BlockedFaxNumbers));

                BlockedFaxNumbers newBlockedFaxNumbers = new BlockedFaxNumbers();
                // The ID is taken from the grown length, or one past the highest existing ID if
                // that is larger. For example, with 3 entries the array grows to 4 and the new
                // entry gets IDNumber 4. IDs are never renumbered after removals.
                int newIdNumber = oldBlockedFaxNumbers.Length;
                foreach (BlockedFaxNumbers entry in oldBlockedFaxNumbers)
                {
                    if (entry != null && entry.IDNumber >= newIdNumber)
                    {
                        newIdNumber = entry.IDNumber + 1;
                    }
                }
                newBlockedFaxNumbers.IDNumber = newIdNumber;
                newBlockedFaxNumbers.BlockedFaxMatch = blockedFaxMatch;
                newBlockedFaxNumbers.BlockedFaxNumber = blockedFaxNumber;
                AddEntryToEndOfArray(ref oldBlockedFaxNumbers, newBlockedFaxNumbers);

                _faxBlockListObj.BlockedFaxNumbers = (BlockedFaxNumbers[])oldBlockedFaxNumbers;
            }
        }

        /// <summary>
        /// Every entry whose match and number equal the arguments is cleared, not just the first.
        /// When none exists, the method returns false and changes nothing.
        /// </summary>
        public bool RemoveBlockedFaxEntry(BlockedFaxMatch blockedFaxMatch, string blockedFaxNumber)
        {
            // check if the entry exists and the ID Numbers it has
            if (DoesBlockedFaxEntryExist(blockedFaxMatch, blockedFaxNumber))
            {
                for (int ii = 0; ii < _faxBlockListObj.BlockedFaxNumbers.Length; ii++)
                {
                    if (    _faxBlockListObj.BlockedFaxNumbers[ii].BlockedFaxMatch == blockedFaxMatch
                        &&  _faxBlockListObj.BlockedFaxNumbers[ii].BlockedFaxNumber.Equals(blockedFaxNumber)
                        )
                    {
                        _faxBlockListObj.BlockedFaxNumbers[ii] = null;
                    }
                }
                // The order matters: nulls are moved toward the end first, so the one-shorter copies
                // can drop the trailing null slots.
                MoveEmptyBlockFaxEntriesToEnd();

                // Each pass drops one trailing slot. For example, removing B from [A, B, C] gives
                // [A, C, null] after packing, and one pass yields [A, C]. Removing the only entry
                // ends with an empty array, not null.
                while (_faxBlockListObj.BlockedFaxNumbers.Length > 0 && _faxBlockListObj.BlockedFaxNumbers[_faxBlockListObj.BlockedFaxNumbers.Length - 1] == null)
                {
                    _faxBlockListObj.BlockedFaxNumbers = ReduceBlockedFaxNumbersArrayByOne();
                }
            
                return true;
            }

            return false;
        }

        /// <summary>
        /// Existence is decided by the same first-match search that the update path uses.
        /// </summary>
        public bool DoesBlockedFaxEntryExist(BlockedFaxMatch blockedFaxMatch, string blockedFaxNumber)
        {
            BlockedFaxNumbers nBlockedFaxNumbers = GetBlockFaxNumbersEntry(blockedFaxMatch, blockedFaxNumber);
            if (nBlockedFaxNumbers != null)
            {
                return (true);
            }

            return (false);
        }

        private BlockedFaxNumbers GetBlockFaxNumbersEntry(BlockedFaxMatch blockedFaxMatch, string blockedFaxNumber)
        {
            BlockedFaxNumbers matchBlockFaxNumbers = null;

            if (_faxBlockListObj != null && _faxBlockListObj.BlockedFaxNumbers != null && _faxBlockListObj.BlockedFaxNumbers.Length > 0)
            {
                foreach (BlockedFaxNumbers nBlockedFaxNumbers in _faxBlockListObj.BlockedFaxNumbers)
                {
                    // The number must equal the stored string exactly (ordinal, case-sensitive)
                    // and the match type must be the same. The first such entry in array order is
                    // returned.
                    if ((nBlockedFaxNumbers != null) && (nBlockedFaxNumbers.BlockedFaxNumber.Equals(blockedFaxNumber)) && (nBlockedFaxNumbers.BlockedFaxMatch == blockedFaxMatch))
                    {
                        matchBlockFaxNumbers = nBlockedFaxNumbers;
                        break;
                    }
                }
            }
            return (matchBlockFaxNumbers);
        }

        /// <summary>
        /// Returns the match type of the first entry with this ID. It throws NotSupportedException,
        /// rather than returning a default, when no entry has it.
        /// </summary>
        public BlockedFaxMatch GetBlockedFaxMatch(int idNum)
        {
            foreach (BlockedFaxNumbers nBlockedFaxNumbers in _faxBlockListObj.BlockedFaxNumbers)
            {
                if ((nBlockedFaxNumbers != null) && (nBlockedFaxNumbers.IDNumber == idNum))
                {
                    return nBlockedFaxNumbers.BlockedFaxMatch;
                }
            }

            throw new NotSupportedException(string.Format("idNum ({0}) not supported", idNum));
        }

        public string GetBlockedFaxNumber(int idNum)
        {
            foreach (BlockedFaxNumbers nBlockedFaxNumbers in _faxBlockListObj.BlockedFaxNumbers)
            {
                if ((nBlockedFaxNumbers != null) && (nBlockedFaxNumbers.IDNumber == idNum))
                {
                    return nBlockedFaxNumbers.BlockedFaxNumber;
                }
            }

            throw new NotSupportedException(string.Format("idNum ({0}) not supported", idNum));
        }

        /// <summary>
        /// If an entry already has this ID, its match and number are overwritten in place.
        /// Otherwise a new entry is appended using the caller's ID as given, with no derivation
        /// from existing IDs.
        /// </summary>
        public void SetBlockedFaxEntry(int idNum, BlockedFaxMatch blockedFaxMatch, string blockedFaxNumber)
        {
            // check if the entry already exists
            if (DoesBlockedFaxEntryExist(idNum))
            {
                // it exists - let's update it
                BlockedFaxNumbers nBlockedFaxNumbers = GetBlockFaxNumbersEntry(idNum);

                if (nBlockedFaxNumbers != null)
                {
                    nBlockedFaxNumbers.BlockedFaxMatch = blockedFaxMatch;
                    nBlockedFaxNumbers.BlockedFaxNumber = blockedFaxNumber;
                }
            }
            else
            {
                // it doesn't exist, so let's add it
                Array oldBlockedFaxNumbers = _faxBlockListObj.BlockedFaxNumbers;
                GrowArrayByOne(ref oldBlockedFaxNumbers, typeof(BlockedFaxNumbers));

                BlockedFaxNumbers newBlockedFaxNumbers = new BlockedFaxNumbers();
                newBlockedFaxNumbers.IDNumber = idNum;
                newBlockedFaxNumbers.BlockedFaxMatch = blockedFaxMatch;
                newBlockedFaxNumbers.BlockedFaxNumber = blockedFaxNumber;
                AddEntryToEndOfArray(ref oldBlockedFaxNumbers, newBlockedFaxNumbers);

                _faxBlockListObj.BlockedFaxNumbers = (BlockedFaxNumbers[])oldBlockedFaxNumbers;
            }
        }

        /// <summary>
        /// Clears every slot with this ID, then packs and trims the array the same way as the
        /// match-and-number overload. It returns false when the ID is absent.
        /// </summary>
        public bool RemoveBlockedFaxEntry(int idNum)
        {
            // check if the entry exists and the ID Numbers it has
            if (DoesBlockedFaxEntryExist(idNum))
            {
                for (int ii = 0; ii < _faxBlockListObj.BlockedFaxNumbers.Length; ii++)
                {
                    if (_faxBlockListObj.BlockedFaxNumbers[ii].IDNumber == idNum)
                    {
                        _faxBlockListObj.BlockedFaxNumbers[ii] = null;
                    }
                }
                MoveEmptyBlockFaxEntriesToEnd();
                while (_faxBlockListObj.BlockedFaxNumbers.Length > 0 && _faxBlockListObj.BlockedFaxNumbers[_faxBlockListObj.BlockedFaxNumbers.Length - 1] == null)
                {
                    _faxBlockListObj.BlockedFaxNumbers = ReduceBlockedFaxNumbersArrayByOne();
                }
                return true;
            }
            return false;
        }

        public bool DoesBlockedFaxEntryExist(int idNum)
        {
            BlockedFaxNumbers nBlockedFaxNumbers = GetBlockFaxNumbersEntry(idNum);
            if (nBlockedFaxNumbers != null)
            {
                return (true);
            }
            return (false);
        }

        private BlockedFaxNumbers GetBlockFaxNumbersEntry(int idNum)
        {
            BlockedFaxNumbers matchBlockFaxNumbers = null;

            // A null wrapped object, null array or empty array all give a null result, which the
            // Exist methods report as false.
            if (_faxBlockListObj != null && _faxBlockListObj.BlockedFaxNumbers != null && _faxBlockListObj.BlockedFaxNumbers.Length > 0)
            {
                foreach (BlockedFaxNumbers nBlockedFaxNumbers in _faxBlockListObj.BlockedFaxNumbers)
                {
                    if ((nBlockedFaxNumbers != null) && (nBlockedFaxNumbers.IDNumber == idNum))
                    {
                        matchBlockFaxNumbers = nBlockedFaxNumbers;
                        break;
                    }
                }
            }

            return (matchBlockFaxNumbers);
        }

        /// <summary>
        /// One forward pass. Each non-null entry is moved down in order, so all nulls end up at
        /// the end. For example, [A, null, B] becomes [A, B, null].
        /// </summary>
        private void MoveEmptyBlockFaxEntriesToEnd()
        {
            int pos = 0;
            for (int ii = 0; ii < _faxBlockListObj.BlockedFaxNumbers.Length; ii++)
            {
                if (_faxBlockListObj.BlockedFaxNumbers[ii] != null)
                {
                    BlockedFaxNumbers entry = _faxBlockListObj.BlockedFaxNumbers[ii];
                    // Clearing slot ii before writing slot pos matters when both are the same
                    // slot: the entry is written back after the clear, so it is not lost.
                    _faxBlockListObj.BlockedFaxNumbers[ii] = null;
                    _faxBlockListObj.BlockedFaxNumbers[pos] = entry;
                    pos++;
                }
            }
        }

        /// <summary>
        /// Builds an array one slot shorter and copies entries from the front, stopping at the
        /// first null or at the new length. This relies on MoveEmptyBlockFaxEntriesToEnd having
        /// packed the entries first, and on the callers invoking it only while the last slot is
        /// null, so no entry is dropped.
        /// </summary>
        private BlockedFaxNumbers[] ReduceBlockedFaxNumbersArrayByOne()
        {
            var temp = new BlockedFaxNumbers[_faxBlockListObj.BlockedFaxNumbers.Length - 1];

            int pos = 0;
            foreach (BlockedFaxNumbers entry in _faxBlockListObj.BlockedFaxNumbers)
            {
                if(entry == null || pos == _faxBlockListObj.BlockedFaxNumbers.Length-1)
                {
                    break;
                }
                temp[pos] = entry;
                pos++;
            }
            return temp;
        }
    }
}
