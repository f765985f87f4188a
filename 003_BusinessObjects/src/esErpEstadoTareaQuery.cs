/*
 * An abstract dynamic-query base for ERP_ESTADO_TAREA that takes its metadata from the shared
 * ErpEstadoTareaMetadata instance. Each column property returns a new query item bound to this
 * query, pairing the column name with its type, for use in Where and similar expressions.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEstadoTareaQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get { return ErpEstadoTareaMetadata.Meta(); }
		}	
		
		#region Columns
		
		public esQueryItem EstadoTareaId
		{
			get { return new esQueryItem(this, ErpEstadoTareaMetadata.ColumnNames.EstadoTareaId, esSystemType.Int32); }
		}

		public esQueryItem EstadoTareaNombre
		{
			get { return new esQueryItem(this, ErpEstadoTareaMetadata.ColumnNames.EstadoTareaNombre, esSystemType.String); }
		}

		public esQueryItem EstadoTareaImagen
		{
			// The image column is exposed as a ByteArray item, matching the byte array property on
			// the entity.
			get { return new esQueryItem(this, ErpEstadoTareaMetadata.ColumnNames.EstadoTareaImagen, esSystemType.ByteArray); }
		}

		public esQueryItem EstadoTareaPuedeFinalizar
		{
			get { return new esQueryItem(this, ErpEstadoTareaMetadata.ColumnNames.EstadoTareaPuedeFinalizar, esSystemType.Boolean); }
		}

		#endregion
		
	}
}
