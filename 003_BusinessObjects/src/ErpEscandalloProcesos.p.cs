using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

///////////////////////////////////////////////////////////////////////////////////////////////
//
// Database Partial Class; Conceptually an Extension of the /Base class.
//
///////////////////////////////////////////////////////////////////////////////////////////////

namespace BusinessObjects
{	
	public partial class ErpEscandalloProcesos : esErpEscandalloProcesos
	{
	}

	public partial class ErpEscandalloProcesosCollection : esErpEscandalloProcesosCollection, IEnumerable<ErpEscandalloProcesos>
	{
	}
	
	public partial class ErpEscandalloProcesosQuery : esErpEscandalloProcesosQuery
	{
	}

}
