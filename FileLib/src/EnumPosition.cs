/*
 * Declares three position choices: a default, a defined one, and centered.
 */
namespace FileLib
{
	public enum enumPosition
	{
		PosnDefault,
		PosnDefined,
		PosnCenter
	}
}
