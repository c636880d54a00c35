/*
 * Wraps one ConsumableConfigDyn object and exposes its product-level counts and low threshold,
 * plus per-consumable fields looked up by ConsumableLabelCodes. Each per-consumable member walks
 * the ConsumableInfo array in order and acts on the first entry whose label code matches. The
 * "...Specified" members return false when no entry matches, while most value getters throw
 * NotSupportedException when the code is absent or the field's flag is unset, so callers are
 * expected to check the companion flag first. Two members write: the DefaultConsumableLowThreshold
 * setter and SetConsumableLowThreshold change the wrapped object in place, creating
 * ProductConsumableInfo or growing the ConsumableInfo array as needed.
 */
using System;
using Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig;
using Com.HP.HPXML.DD;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Helper derived from LedmHelper that holds no state of its own beyond the wrapped
	/// configuration object. The read members here do not null-check ConsumableInfo or
	/// ProductConsumableInfo before using them, so they expect those parts of the object to be
	/// filled in. Only SetConsumableLowThreshold and the DefaultConsumableLowThreshold setter
	/// handle a missing array or a missing product section.
	/// </summary>
	public class ConsumableConfigDynHelper1 : LedmHelper
	{
		/// <summary>
		/// The configuration object every member reads from and writes to. It is set once in the
		/// constructor and never replaced, though its ProductConsumableInfo and ConsumableInfo
		/// members can be replaced by the writers below.
		/// </summary>
		private Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableConfigDyn _consumableConfigObj;

		/// <summary>
		/// Stores the given object without checking it; a null argument is accepted here and only
		/// fails later when a member dereferences it.
		/// </summary>
		public ConsumableConfigDynHelper1(Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableConfigDyn consumableConfigObj) : base()
		{
			_consumableConfigObj = consumableConfigObj;
		}
		/// <summary>
		/// Product-level flag that guards NumOfUserReplaceableConsumables; reading it first avoids
		/// the exception that getter throws when the flag is false.
		/// </summary>
		public bool NumOfUserReplaceableConsumablesSpecified
		{
			get { return _consumableConfigObj.ProductConsumableInfo.NumOfUserReplaceableConsumablesSpecified; }
		}
		/// <summary>
		/// Returns the count only when the product-level Specified flag is true; otherwise it
		/// throws NotSupportedException instead of returning a default such as zero.
		/// </summary>
		public int NumOfUserReplaceableConsumables
		{
			get
			{
				if (_consumableConfigObj.ProductConsumableInfo.NumOfUserReplaceableConsumablesSpecified)
				{
					return _consumableConfigObj.ProductConsumableInfo.NumOfUserReplaceableConsumables;
				}
				else
				{
					throw new NotSupportedException("NumOfUserReplaceableConsumables is not supported on this device; use NumOfUserReplaceableConsumablesEnabled to determined this");
				}
			}
		}
		/// <summary>
		/// Product-level flag that guards NumOfNonUserReplaceableConsumables, read straight from
		/// ProductConsumableInfo.
		/// </summary>
		public bool NumOfNonUserReplaceableConsumablesSpecified
		{
			get { return _consumableConfigObj.ProductConsumableInfo.NumOfNonUserReplaceableConsumablesSpecified; }
		}
		/// <summary>
		/// Same guarded pattern as the user-replaceable count: the value is returned only when its
		/// Specified flag is set, otherwise NotSupportedException is thrown.
		/// </summary>
		public int NumOfNonUserReplaceableConsumables
		{
			get
			{
				if (_consumableConfigObj.ProductConsumableInfo.NumOfNonUserReplaceableConsumablesSpecified)
				{
					return _consumableConfigObj.ProductConsumableInfo.NumOfNonUserReplaceableConsumables;
				}
				else
				{
					throw new NotSupportedException("NumOfNonUserReplaceableConsumables is not supported on this device; use NumOfNonUserReplaceableConsumablesEnabled to determined this");
				}
			}
		}
		/// <summary>
		/// Reports the product-level ConsumableLowThresholdSpecified flag. This is separate from
		/// the per-consumable threshold that SetConsumableLowThreshold writes.
		/// </summary>
		public bool DefaultConsumableLowThresholdSpecified
		{
			get { return _consumableConfigObj.ProductConsumableInfo.ConsumableLowThresholdSpecified; }
		}
		/// <summary>
		/// Product-wide low threshold. The getter throws unless the flag is set, and the setter
		/// sets the flag, so a read after any set succeeds.
		/// </summary>
		public int DefaultConsumableLowThreshold
		{
			get
			{
				if (_consumableConfigObj.ProductConsumableInfo.ConsumableLowThresholdSpecified)
				{
					return _consumableConfigObj.ProductConsumableInfo.ConsumableLowThreshold;
				}
				else
				{
					throw new NotSupportedException("ConsumableLowThreshold is not supported on this device; use ConsumableLowThresholdSpecified to determined this");
				}
			}
			// Creates ProductConsumableInfo when it is null, then sets both the flag and the
			// value. For example, setting 10 on an object with no product section creates the
			// section, marks it specified, and a following get returns 10.
			set
			{
				if (_consumableConfigObj.ProductConsumableInfo == null)
				{
					_consumableConfigObj.ProductConsumableInfo = new Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ProductConsumableInfo();
				}
				_consumableConfigObj.ProductConsumableInfo.ConsumableLowThresholdSpecified = true;
				_consumableConfigObj.ProductConsumableInfo.ConsumableLowThreshold = value;
			}
		}

		/// <summary>
		/// Returns the first ConsumableInfo whose label code matches, or null when none does. With
		/// duplicate codes only the earliest entry is ever returned.
		/// </summary>
		public Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo GetConsumableInfo(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo;
				}
			}

			return null;
		}

		/// <summary>
		/// Returns the matching entry's ConsumableLifeState, or null when no entry has the code. A
		/// caller therefore cannot tell an absent code from an entry whose life state is null.
		/// </summary>
		public Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableLifeState ConsumableLifeState(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo.ConsumableLifeState;
				}
			}

			return null;
		}

		/// <summary>
		/// Stops at the first entry with the code and reads BrandSpecified through its
		/// ConsumableLifeState, so that entry must carry a life state object. Returns false when
		/// the code is absent.
		/// </summary>
		public bool BrandSpecified(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo.ConsumableLifeState.BrandSpecified;
				}
			}

			return false;
		}

		/// <summary>
		/// The match needs both the code and BrandSpecified, so an entry with the code but no brand
		/// is skipped and the search goes on. For example, with entries [A unflagged, A flagged],
		/// the second entry's Brand is returned. It throws only when no entry meets both
		/// conditions.
		/// </summary>
		public Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.BrandOptions Brand(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if ((consumableInfo.ConsumableLabelCode == consumableCode) && (consumableInfo.ConsumableLifeState.BrandSpecified))
				{
					return consumableInfo.ConsumableLifeState.Brand;
				}
			}

			throw new NotSupportedException("consumbleCode is not supported by this device");
		}

		/// <summary>
		/// Returns the first matching entry's tag data, or null when the code is absent. Null
		/// therefore also covers an entry that simply has no data.
		/// </summary>
		public byte[] CartridgeMemoryTagData1(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo.CartridgeMemoryTagData1;
				}
			}

			return null;
		}

		/// <summary>
		/// Same lookup as CartridgeMemoryTagData1, reading the second data field.
		/// </summary>
		public byte[] CartridgeMemoryTagData2(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo.CartridgeMemoryTagData2;
				}
			}

			return null;
		}

		/// <summary>
		/// Same lookup pattern for the control field, with null for an absent code.
		/// </summary>
		public byte[] CartridgeMemoryTagControl(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo.CartridgeMemoryTagControl;
				}
			}

			return null;
		}

		/// <summary>
		/// Reports the flag of the first entry with the code, or false when none matches. The
		/// paired getter skips unflagged entries instead of stopping, so with duplicate codes this
		/// can return false while the getter still finds a flagged later entry.
		/// </summary>
		public bool ConsumableAcceptibilitySubBrandSpecified(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo.ConsumableAcceptibilitySubBrandSpecified;
				}
			}

			return false;
		}

		/// <summary>
		/// Returns the first entry that has both the code and the flag set, and throws otherwise.
		/// </summary>
		public Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableAcceptibilitySubBrand ConsumableAcceptibilitySubBrand(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if ((consumableInfo.ConsumableLabelCode == consumableCode) && (consumableInfo.ConsumableAcceptibilitySubBrandSpecified))
				{
					return consumableInfo.ConsumableAcceptibilitySubBrand;
				}
			}

			throw new NotSupportedException("consumbleCode is not supported by this device");
		}

		/// <summary>
		/// First-match flag check; false when the code is absent.
		/// </summary>
		public bool ConsumableAcceptibilitySegmentClassSpecified(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo.ConsumableAcceptibilitySegmentClassSpecified;
				}
			}

			return false;
		}

		/// <summary>
		/// Requires both the code and the flag, like the other guarded getters, and throws when no
		/// entry qualifies.
		/// </summary>
		public Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableAcceptibilitySegmentClass ConsumableAcceptibilitySegmentClass(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if ((consumableInfo.ConsumableLabelCode == consumableCode) && (consumableInfo.ConsumableAcceptibilitySegmentClassSpecified))
				{
					return consumableInfo.ConsumableAcceptibilitySegmentClass;
				}
			}

			throw new NotSupportedException("consumbleCode is not supported by this device");
		}

		/// <summary>
		/// First-match flag check for upgradability; false when the code is absent.
		/// </summary>
		public bool ConsumableAcceptibilityUpgradabilitySpecified(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo.ConsumableAcceptibilityUpgradabilitySpecified;
				}
			}

			return false;
		}

		/// <summary>
		/// Returns upgradability from the first entry with the code and the flag set, and throws
		/// otherwise.
		/// </summary>
		public Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableAcceptibilityUpgradability ConsumableAcceptibilityUpgradability(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if ((consumableInfo.ConsumableLabelCode == consumableCode) && (consumableInfo.ConsumableAcceptibilityUpgradabilitySpecified))
				{
					return consumableInfo.ConsumableAcceptibilityUpgradability;
				}
			}

			throw new NotSupportedException("consumbleCode is not supported by this device");
		}

		/// <summary>
		/// First-match flag check for content type; false when the code is absent.
		/// </summary>
		public bool ConsumableContentTypeSpecified(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo.ConsumableContentTypeSpecified;
				}
			}

			return false;
		}

		/// <summary>
		/// Returns the content type from the first code-and-flag match, and throws when there is
		/// none.
		/// </summary>
		public Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableContentType ConsumableContentType(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if ((consumableInfo.ConsumableLabelCode == consumableCode) && (consumableInfo.ConsumableContentTypeSpecified))
				{
					return consumableInfo.ConsumableContentType;
				}
			}

			throw new NotSupportedException("consumbleCode is not supported by this device");
		}

		/// <summary>
		/// No flag is consulted here, so a matching entry's family name is returned even if it is
		/// null; only an absent code throws.
		/// </summary>
		public string ConsumableFamilyName(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo.ConsumableFamilyName;
				}
			}

			throw new NotSupportedException("consumbleCode is not supported by this device");
		}

		/// <summary>
		/// First-match flag check for the keying descriptor; false when the code is absent.
		/// </summary>
		public bool ConsumableKeyingDescriptorSpecified(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo.ConsumableKeyingDescriptorSpecified;
				}
			}

			return false;
		}

		/// <summary>
		/// Returns the keying descriptor only from an entry with the code and the flag set, and
		/// throws otherwise.
		/// </summary>
		public Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableKeyingDescriptor ConsumableKeyingDescriptor(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if ((consumableInfo.ConsumableLabelCode == consumableCode) && (consumableInfo.ConsumableKeyingDescriptorSpecified))
				{
					return consumableInfo.ConsumableKeyingDescriptor;
				}
			}

			throw new NotSupportedException("consumbleCode is not supported by this device");
		}

		/// <summary>
		/// First-match flag check for the last-used date; false when the code is absent.
		/// </summary>
		public bool ConsumableLastUsedDateSpecified(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo.ConsumableLastUsedDateSpecified;
				}
			}

			return false;
		}

		/// <summary>
		/// Unlike the combined-condition getters, the first entry with the code decides the result.
		/// A flagged entry returns its date, and an unflagged one throws at once without looking at
		/// later duplicates. The two failure cases use different messages.
		/// </summary>
		public DateTime ConsumableLastUsedDate(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					if (consumableInfo.ConsumableLastUsedDateSpecified)
					{
						return consumableInfo.ConsumableLastUsedDate;
					}
					else
					{
						throw new NotSupportedException("ConsumableLastUsedDate is not supported by this device");
					}
				}
			}

			throw new NotSupportedException("consumbleCode is not supported by this device");
		}

		/// <summary>
		/// First-match flag check for the level messaging style; false when the code is absent.
		/// </summary>
		public bool ConsumableLevelMessagingStyleSpecified(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo.ConsumableLevelMessagingStyleSpecified;
				}
			}

			return false;
		}

		/// <summary>
		/// Returns the messaging style from the first entry with the code and the flag set, and
		/// throws otherwise.
		/// </summary>
		public Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableLevelMessagingStyle ConsumableLevelMessagingStyle(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if ((consumableInfo.ConsumableLabelCode == consumableCode) && (consumableInfo.ConsumableLevelMessagingStyleSpecified))
				{
					return consumableInfo.ConsumableLevelMessagingStyle;
				}
			}

			throw new NotSupportedException("consumbleCode is not supported by this device");
		}

		/// <summary>
		/// Per-consumable threshold, read without checking ConsumableLowThresholdSpecified; only an
		/// absent code throws. SetConsumableLowThreshold is the matching writer and sets both the
		/// value and the flag.
		/// </summary>
		public int ConsumableLowThreshold(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo.ConsumableLowThreshold;
				}
			}

			throw new NotSupportedException("consumbleCode is not supported by this device");
		}

		/// <summary>
		/// Handles three cases. A null array becomes a one-element array holding the new entry.
		/// Existing entries with the code are updated, and because the loop does not break, every
		/// duplicate gets the value. If no entry matches, a new entry is appended.
		/// </summary>
		public void SetConsumableLowThreshold(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode, int thresholdValue)
		{
			if (_consumableConfigObj.ConsumableInfo == null)
			{
				_consumableConfigObj.ConsumableInfo = new Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo[1];
				_consumableConfigObj.ConsumableInfo[0] = new Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo();
				_consumableConfigObj.ConsumableInfo[0].ConsumableLabelCode = consumableCode;
				_consumableConfigObj.ConsumableInfo[0].ConsumableLowThreshold = thresholdValue;
				_consumableConfigObj.ConsumableInfo[0].ConsumableLowThresholdSpecified = true;
			}
			else
			{
				// Tracks whether any entry matched, so the append step runs only for an unseen
				// code.
				bool found = false;
				foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in _consumableConfigObj.ConsumableInfo)
				{
					if (consumableInfo.ConsumableLabelCode == consumableCode)
					{
						consumableInfo.ConsumableLabelCode = consumableCode;
						consumableInfo.ConsumableLowThreshold = thresholdValue;
						consumableInfo.ConsumableLowThresholdSpecified = true;
						found = true;
					}
				}
				if (!found)
				{
					// The old entries are saved in temp because the property is replaced by a
					// longer array on the next step. For example, a length-3 array without the
					// code becomes length 4, with indexes 0 to 2 copied back and index 3 holding
					// the new entry.
					Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo[] temp = new Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo[_consumableConfigObj.ConsumableInfo.Length];
					Array.Copy(_consumableConfigObj.ConsumableInfo, temp, _consumableConfigObj.ConsumableInfo.Length);
					_consumableConfigObj.ConsumableInfo = new Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo[_consumableConfigObj.ConsumableInfo.Length + 1];
					Array.Copy(temp, _consumableConfigObj.ConsumableInfo, temp.Length);
					// The appended entry has only its label code, threshold and flag set; its
					// other fields keep their defaults.
					_consumableConfigObj.ConsumableInfo[_consumableConfigObj.ConsumableInfo.Length - 1] = new Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo();
					_consumableConfigObj.ConsumableInfo[_consumableConfigObj.ConsumableInfo.Length - 1].ConsumableLabelCode = consumableCode;
					_consumableConfigObj.ConsumableInfo[_consumableConfigObj.ConsumableInfo.Length - 1].ConsumableLowThreshold = thresholdValue;
					_consumableConfigObj.ConsumableInfo[_consumableConfigObj.ConsumableInfo.Length - 1].ConsumableLowThresholdSpecified = true;
				}
			}
		}


		/// <summary>
		/// First-match flag check for the low-use algorithm; false when the code is absent.
		/// </summary>
		public bool ConsumableLowUseAlgorithmSpecified(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo.ConsumableLowUseAlgorithmSpecified;
				}
			}

			return false;
		}

		/// <summary>
		/// Returns the algorithm only from an entry with the code and the flag set, and throws
		/// otherwise.
		/// </summary>
		public Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableLowUseAlgorithm ConsumableLowUseAlgorithm(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if ((consumableInfo.ConsumableLabelCode == consumableCode) && (consumableInfo.ConsumableLowUseAlgorithmSpecified))
				{
					return consumableInfo.ConsumableLowUseAlgorithm;
				}
			}

			throw new NotSupportedException("consumbleCode is not supported by this device");
		}

		/// <summary>
		/// Returns the stored decimal with no flag check; only an absent code throws.
		/// </summary>
		public decimal ConsumablePercentageLevelRemaining(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo.ConsumablePercentageLevelRemaining;
				}
			}

			throw new NotSupportedException("consumbleCode is not supported by this device");
		}

		/// <summary>
		/// First-match flag check for the replaceability type; false when the code is absent.
		/// </summary>
		public bool ConsumableReplaceabilityTypeSpecified(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo.ConsumableReplaceabilityTypeSpecified;
				}
			}

			return false;
		}

		/// <summary>
		/// Returns the replaceability type from the first code-and-flag match, and throws
		/// otherwise.
		/// </summary>
		public Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableReplaceabilityType ConsumableReplaceabilityType(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if ((consumableInfo.ConsumableLabelCode == consumableCode) && (consumableInfo.ConsumableReplaceabilityTypeSpecified))
				{
					return consumableInfo.ConsumableReplaceabilityType;
				}
			}

			throw new NotSupportedException("consumbleCode is not supported by this device");
		}

		/// <summary>
		/// Null here means the entry exists but has no number; an absent code throws instead.
		/// </summary>
		public string ConsumableSelectibilityNumber(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					if (consumableInfo.ConsumableSelectibilityNumber != null)
						return consumableInfo.ConsumableSelectibilityNumber;
					else
						return null;
				}
			}

			throw new NotSupportedException("consumbleCode is not supported by this device");
		}

		/// <summary>
		/// Reads the state through ConsumableLifeState without a flag check, so the matching entry
		/// must have a life state object; an absent code throws.
		/// </summary>
		public Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableState ConsumableState(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo.ConsumableLifeState.ConsumableState;
				}
			}

			throw new NotSupportedException("consumbleCode is not supported by this device");
		}

		/// <summary>
		/// As with the selectibility number, null means a matching entry with no station, while an
		/// absent code throws.
		/// </summary>
		public string ConsumableStation(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					if (consumableInfo.ConsumableStation != null)
						return consumableInfo.ConsumableStation;
					else
						return null;
				}
			}

			throw new NotSupportedException("consumbleCode is not supported by this device");
		}

		/// <summary>
		/// Returns the matching entry's type enum with no flag check; an absent code throws.
		/// </summary>
		public Com.HP.HPXML.DD.ConsumableTypeEnum ConsumableTypeEnum(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo.ConsumableTypeEnum;
				}
			}

			throw new NotSupportedException("consumbleCode is not supported by this device");
		}

		/// <summary>
		/// First-match flag check for the expiration date; false when the code is absent.
		/// </summary>
		public bool ExpirationDateSpecified(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo.ExpirationDateSpecified;
				}
			}

			return false;
		}

		/// <summary>
		/// The first entry with the code decides: its date if flagged, otherwise an exception with
		/// a message different from the absent-code one.
		/// </summary>
		public DateTime ExpirationDate(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					if (consumableInfo.ExpirationDateSpecified)
					{
						return consumableInfo.ExpirationDate;
					}
					else
					{
						throw new NotSupportedException("ExpirationDate is not supported by this device");
					}
				}
			}

			throw new NotSupportedException("consumbleCode is not supported by this device");
		}

		/// <summary>
		/// Uses a non-null Installation object as the presence test in place of a Specified flag,
		/// then returns its Date.
		/// </summary>
		public DateTime InstallationDate(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					if (consumableInfo.Installation != null)
					{
						return consumableInfo.Installation.Date;
					}
					else
					{
						throw new NotSupportedException("InstallationDate is not supported by this device");
					}
				}
			}

			throw new NotSupportedException("consumbleCode is not supported by this device");
		}

		/// <summary>
		/// Reads the flag through the first matching entry's ConsumableLifeState; false when the
		/// code is absent.
		/// </summary>
		public bool MeasuredQuantityStateSpecified(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo.ConsumableLifeState.MeasuredQuantityStateSpecified;
				}
			}

			return false;
		}

		/// <summary>
		/// Needs the code and the life-state flag together; non-qualifying entries are skipped, and
		/// it throws if none remain.
		/// </summary>
		public Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.MeasuredQuantityState MeasuredQuantityState(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if ((consumableInfo.ConsumableLabelCode == consumableCode) && (consumableInfo.ConsumableLifeState.MeasuredQuantityStateSpecified))
				{
					return consumableInfo.ConsumableLifeState.MeasuredQuantityState;
				}
			}

			throw new NotSupportedException("consumbleCode is not supported by this device");
		}

		/// <summary>
		/// Returns the matching entry's product number, which may be null; only an absent code
		/// throws.
		/// </summary>
		public string ProductNumber(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo.ProductNumber;
				}
			}

			throw new NotSupportedException("consumbleCode is not supported by this device");
		}

		/// <summary>
		/// Same as ProductNumber, for the serial number field.
		/// </summary>
		public string SerialNumber(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo.SerialNumber;
				}
			}

			throw new NotSupportedException("consumbleCode is not supported by this device");
		}

		/// <summary>
		/// Searches by consumable type instead of label code and returns the first imageDrum entry,
		/// or null when there is none.
		/// </summary>
		public Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo GetDrumConsumable()
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo info in this._consumableConfigObj.ConsumableInfo)
			{
				if (info.ConsumableTypeEnum == Com.HP.HPXML.DD.ConsumableTypeEnum.imageDrum)
				{
					return info;
				}
			}

			return null;
		}

		/// <summary>
		/// Returns null rather than throwing when the code is absent, like GetConsumableInfo, so
		/// callers must handle a null result.
		/// </summary>
		public Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableEstimatedPages ConsumableEstimatedPages(Com.HP.HPXML.DD.ConsumableLabelCodes consumableCode)
		{
			foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfo in this._consumableConfigObj.ConsumableInfo)
			{
				if (consumableInfo.ConsumableLabelCode == consumableCode)
				{
					return consumableInfo.ConsumableEstimatedPages;
				}
			}

			return null;
		}


	}

}
