/*
 * Folds regional language IDs onto one base ID per language, as the trailing comments name them;
 * for example, 0x0C0C returns 0x040C for French. Unlisted inputs come back unchanged, so 0x0409
 * gives 0x0409. No returned base ID appears as a case label, so applying the map twice gives the
 * same result.
 */
namespace RALNELIA
{
	//Taken from http://www.microsoft.com/globaldev/reference/lcid-6.mspx
	public class LanguageMap
	{

		public  int MapLanguageID(int langID)
		{
			switch(langID)
			{
				case 0x0801:
				case 0x0C01:
				case 0x1001:
				case 0x1401:
				case 0x1801:
				case 0x1C01:
				case 0x2001:
				case 0x2401:
				case 0x2801:
				case 0x2C01:
				case 0x3001:
				case 0x3401:
				case 0x3801:
				case 0x3C01:
				case 0x4001: return 0x0401; //Arabic

				case 0x1004: return 0x0804; //Chinese (Singapore)

				case 0x0C04:
				case 0x1404: return 0x0404; //Traditional Chinese (Hong Kong SAR, Macao SAR)

				case 0x0813: return 0x0413; //Dutch

				case 0x080C:
				case 0x0C0C:
				case 0x100C:
				case 0x140C:
				case 0x180C: return 0x040C; //French

				case 0x0807:
				case 0x0C07:
				case 0x1007:
				case 0x1407: return 0x0407; //German

				case 0x0810: return 0x0410;  //Italian

				case 0x0814: return 0x0414; //Norwegian

				case 0x0816: return 0x0416; //Portugese

				case 0x0818: return 0x0418; //Romanian

				// Ukrainian shares the Russian result, and below Basque and Galician share the
				// Spanish one, so these inputs leave their own language ID.
				case 0x0422: //Ukranian
				case 0x0819: return 0x0419; //Russian

				case 0x081A: return 0x0C1A; //Serbian

				case 0x042D: //Basque
				case 0x0456: //Galician
				case 0x080A:
				case 0x0C0A:
				case 0x100A:
				case 0x140A:
				case 0x180A:
				case 0x1C0A:
				case 0x200A:
				case 0x240A:
				case 0x280A:
				case 0x2C0A:
				case 0x300A:
				case 0x340A:
				case 0x380A:
				case 0x3C0A:
				case 0x400A:
				case 0x440A:
				case 0x480A:
				case 0x4C0A:
				case 0x500A: return 0x040A; //Spanish

				case 0x081D: return 0x041D; //Swedish

				case 0x0812: return 0x0412; //Korean
			}
			return langID;
		}
	}
}
