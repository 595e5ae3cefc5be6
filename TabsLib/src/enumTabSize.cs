/*
 * Names two tab sizing modes: SizeDefined is 0 and SizeVariable is 1.
 */
namespace TabsLib;

public enum enumTabSize
{
    SizeDefined,
    SizeVariable
}
