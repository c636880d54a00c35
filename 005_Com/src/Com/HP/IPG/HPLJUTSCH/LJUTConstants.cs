/*
 * Holds shared string constants: the Windows Run registry key path and two display names.
 */
namespace Com.HP.IPG.HPLJUTSCH
{
	public struct LJUTConstants 
	{
		public const string WINDOWS_RUN_KEY = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
		public const string EXTERNAL_NAME = "HP LJ Customer Participation Program";
		public const string HPLJUT_NAME = "HP LJ UT";
	}
}
