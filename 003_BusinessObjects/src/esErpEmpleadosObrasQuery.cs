/*
'===============================================================================
'  esErpEmpleadosObrasQuery.cs
'===============================================================================
*/

using System;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;
using esQueryItem = EntitySpaces.Interfaces.esQueryItem;

namespace BusinessObjects
{
	/// <summary>
	/// Concrete query that entities and collections create and wire; the second constructor sets a
	/// join alias.
	/// </summary>
	[Serializable]
	public class ErpEmpleadosObrasQuery : esErpEmpleadosObrasQuery
	{
		public ErpEmpleadosObrasQuery()
		{
		
		}
		
		public ErpEmpleadosObrasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
	
namespace BusinessObjects
{
	/// <summary>
	/// Exposes one esQueryItem per column for building conditions.
	/// </summary>
	[Serializable]
	abstract public class esErpEmpleadosObrasQuery : EntitySpaces.Interfaces.esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpEmpleadosObrasMetadata.Meta();
			}
		}	

		/// <summary>
		/// Each access creates a new item bound to this query; for example, query.IdObraEmp == 5
		/// yields the condition LoadByPrimaryKeyDynamic passes to Where.
		/// </summary>
		public esQueryItem IdObraEmp
		{
			get
			{
				return new esQueryItem(this, ErpEmpleadosObrasMetadata.ColumnNames.IdObraEmp, esSystemType.Int32);
			}
		} 
		
		public esQueryItem EmpFk
		{
			get
			{
				return new esQueryItem(this, ErpEmpleadosObrasMetadata.ColumnNames.EmpFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem ObraFk
		{
			get
			{
				return new esQueryItem(this, ErpEmpleadosObrasMetadata.ColumnNames.ObraFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem ApartadoFk
		{
			get
			{
				return new esQueryItem(this, ErpEmpleadosObrasMetadata.ColumnNames.ApartadoFk, esSystemType.Int32);
			}
		} 		
		
		protected esErpEmpleadosObrasQuery()
		{
		
		}
		
	}
}
