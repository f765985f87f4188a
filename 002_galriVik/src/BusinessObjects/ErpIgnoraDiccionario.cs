using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;


namespace BusinessObjects {
	#region ErpIgnoraDiccionario
	public partial class ErpIgnoraDiccionario : esErpIgnoraDiccionario { }
	#endregion	
	#region ErpIgnoraDiccionarioMetadata
	public partial class ErpIgnoraDiccionarioMetadata : esErpIgnoraDiccionarioMetadata { }
	#endregion
	#region ErpIgnoraDiccionarioQuery
	public partial class ErpIgnoraDiccionarioQuery : esErpIgnoraDiccionarioQuery { }
	#endregion
	#region ErpIgnoraDiccionarioCollection
	public partial class ErpIgnoraDiccionarioCollection : esErpIgnoraDiccionarioCollection { }
	#endregion
}
