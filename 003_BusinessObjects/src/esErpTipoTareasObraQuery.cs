/*
 * Abstract query base for ERP_TIPO_TAREAS_OBRA that exposes one query item per column. Each
 * property returns a new esQueryItem tied to this query, its column name and its type. Comparisons
 * on an item, such as TipoTareaId == id, become Where conditions. Meta points at the shared
 * metadata singleton.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTipoTareasObraQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpTipoTareasObraMetadata.Meta();
			}
		}
		
		#region QueryItem Members
		
		/// <summary>
		/// A fresh item is built on every read, so items carry no state between uses.
		/// </summary>
		public esQueryItem TipoTareaId
		{
			get
			{
				return new esQueryItem(this, ErpTipoTareasObraMetadata.ColumnNames.TipoTareaId, esSystemType.Int32);
			}
		}
		
		public esQueryItem TipoTareaDescripcion
		{
			get
			{
				return new esQueryItem(this, ErpTipoTareasObraMetadata.ColumnNames.TipoTareaDescripcion, esSystemType.String);
			}
		}
		
		public esQueryItem TipoTareaObservacion
		{
			get
			{
				return new esQueryItem(this, ErpTipoTareasObraMetadata.ColumnNames.TipoTareaObservacion, esSystemType.String);
			}
		}
		
		public esQueryItem TipoTareaCodigo
		{
			get
			{
				return new esQueryItem(this, ErpTipoTareasObraMetadata.ColumnNames.TipoTareaCodigo, esSystemType.String);
			}
		}
		
		public esQueryItem TipoTareaFinal
		{
			get
			{
				return new esQueryItem(this, ErpTipoTareasObraMetadata.ColumnNames.TipoTareaFinal, esSystemType.Boolean);
			}
		}
		
		public esQueryItem TipoTareaOrden
		{
			get
			{
				return new esQueryItem(this, ErpTipoTareasObraMetadata.ColumnNames.TipoTareaOrden, esSystemType.Int32);
			}
		}
		
		public esQueryItem TipoTareaColor
		{
			get
			{
				return new esQueryItem(this, ErpTipoTareasObraMetadata.ColumnNames.TipoTareaColor, esSystemType.Int32);
			}
		}
		
		public esQueryItem TipoTareaActiva
		{
			get
			{
				return new esQueryItem(this, ErpTipoTareasObraMetadata.ColumnNames.TipoTareaActiva, esSystemType.Boolean);
			}
		}

		#endregion

		/// <summary>
		/// Protected, so only subclasses such as ErpTipoTareasObraQuery are created.
		/// </summary>
		protected esErpTipoTareasObraQuery()
		{

		}
	}
}
