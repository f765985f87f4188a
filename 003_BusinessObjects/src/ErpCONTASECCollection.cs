using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates a collection of ErpContasec objects.
	/// </summary>	
	public class ErpCONTASECCollection : esErpContasecCollection
	{
    }
}
