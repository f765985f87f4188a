/*
 * Dynamic query type for erp_hoja_carga, with one query item per column for building conditions
 * such as Id == id. Column metadata comes from ErpHojaCargaMetadata.Meta().
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpHojaCargaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpHojaCargaMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Each read makes a new item tied to this query, and the string is the database column
		/// name, not the property name.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "Id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem FechaCarga
		{
			get
			{
				return new esQueryItem(this, "Fecha_carga", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem EmpGenera
		{
			get
			{
				return new esQueryItem(this, "Emp_genera", esSystemType.String);
			}
		} 
		
		public esQueryItem EmpDestino
		{
			get
			{
				return new esQueryItem(this, "Emp_destino", esSystemType.String);
			}
		} 
		
		public esQueryItem RutaFk
		{
			get
			{
				return new esQueryItem(this, "Ruta_fk", esSystemType.Int32);
			}
		} 

		protected esErpHojaCargaQuery()
		{
		}
		
	}



	[Serializable]
	public partial class ErpHojaCargaQuery : esErpHojaCargaQuery
	{
		public ErpHojaCargaQuery()
		{

		}		
		
		/// <summary>
		/// Sets the alias used when this query joins another.
		/// </summary>
		public ErpHojaCargaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}	
	}
}
