/*
 * Names two tab styles: TabBottom is 0 and TabTop is 1.
 */
namespace TabsLib;

public enum enumTabStyle
{
    TabBottom,
    TabTop
}
