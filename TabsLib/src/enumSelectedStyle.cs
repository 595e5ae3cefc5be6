/*
 * Names two selection styles: SelectClose is 0 and SelectOpen is 1.
 */
namespace TabsLib;

public enum enumSelectedStyle
{
    SelectClose,
    SelectOpen
}
