using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	public partial class ErpVistaVidaSerie : esErpVistaVidaSerie
	{
		
	}
}
