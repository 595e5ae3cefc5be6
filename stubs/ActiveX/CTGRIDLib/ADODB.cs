// Stand-in for the ADODB type library type named by the ct grid's DBError event (the ADO Errors
// collection). No code reads a member of it; the event only hands it on.
namespace ADODB
{
	public class Errors
	{
	}
}
