/*
 * Defines the campaign query's column items, each returning a new esQueryItem bound to this query
 * with its column name and type. Callers build conditions with them, as in
 * query.Where(query.IdCampanya == id). Column metadata comes from the ErpCampanyasMetadata
 * singleton.
 */
using System;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCampanyasQuery : esDynamicQuery
	{		
		override protected IMetadata Meta
		{
			get
			{
				return ErpCampanyasMetadata.Meta();
			}
		}
		
		#region QueryItem manual fields
		
		/// <summary>
		/// A new item is created on each access, so nothing is shared between separate conditions.
		/// </summary>
		public esQueryItem IdCampanya
		{
			get
			{
				return new esQueryItem(this, "id_Campanya", esSystemType.Int32);
			}
		}
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, "Descripcion", esSystemType.String);
			}
		}		

		public esQueryItem IdPlantilla
		{
			get
			{
				return new esQueryItem(this, "id_plantilla", esSystemType.Int32);
			}
		}
		
		public esQueryItem Filtro
		{
			get
			{
				return new esQueryItem(this, "filtro", esSystemType.String);
			}
		}
		
		public esQueryItem OrigenDatos
		{
			get
			{
				return new esQueryItem(this, "origen_datos", esSystemType.Int32);
			}
		}
		
		public esQueryItem CampoEmail
		{
			get
			{
				return new esQueryItem(this, "campo_email", esSystemType.String);
			}
		}			
		
		public esQueryItem Empleados
		{
			get
			{
				return new esQueryItem(this, "empleados", esSystemType.Boolean);
			}
		}

		#endregion

		/// <summary>
		/// Protected, so only subclasses such as ErpCampanyasQuery can be created.
		/// </summary>
		protected esErpCampanyasQuery()
		{
		}
		
	}


}
