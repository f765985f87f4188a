/*
 * An abstract dynamic-query base for ERP_ESTADOS_OBRA. Each of its ten column properties builds a
 * fresh query item from the column name in ErpEstadosObraMetadata and a type matching that
 * column's metadata. These types must stay in step with the metadata constructor; for example,
 * EstadoObraCodigo is String in both places.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEstadosObraQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get { return ErpEstadosObraMetadata.Meta(); }
		}	
		
		#region Columns
		
		public esQueryItem EstadoObraId
		{
			// Each get creates a new item, so reading the property twice gives two separate
			// objects tied to the same query.
			get { return new esQueryItem(this, ErpEstadosObraMetadata.ColumnNames.EstadoObraId, esSystemType.Int32); }
		}

		public esQueryItem EstadoObraDescripcion
		{
			get { return new esQueryItem(this, ErpEstadosObraMetadata.ColumnNames.EstadoObraDescripcion, esSystemType.String); }
		}

		public esQueryItem EstadoObraDefecto
		{
			// This and the following flag properties are Boolean items, matching the bit columns
			// in the metadata's esDefault map.
			get { return new esQueryItem(this, ErpEstadosObraMetadata.ColumnNames.EstadoObraDefecto, esSystemType.Boolean); }
		}

		public esQueryItem EstadoObraFinalizado
		{
			get { return new esQueryItem(this, ErpEstadosObraMetadata.ColumnNames.EstadoObraFinalizado, esSystemType.Boolean); }
		}

		public esQueryItem EstadoObraCodigo
		{
			get { return new esQueryItem(this, ErpEstadosObraMetadata.ColumnNames.EstadoObraCodigo, esSystemType.String); }
		}

		public esQueryItem EstadoObraProvisional
		{
			get { return new esQueryItem(this, ErpEstadosObraMetadata.ColumnNames.EstadoObraProvisional, esSystemType.Boolean); }
		}

		public esQueryItem EstadoObraAceptada
		{
			get { return new esQueryItem(this, ErpEstadosObraMetadata.ColumnNames.EstadoObraAceptada, esSystemType.Boolean); }
		}

		public esQueryItem EstadoObraAbierta
		{
			get { return new esQueryItem(this, ErpEstadosObraMetadata.ColumnNames.EstadoObraAbierta, esSystemType.Boolean); }
		}

		public esQueryItem EstadoObraProbable
		{
			get { return new esQueryItem(this, ErpEstadosObraMetadata.ColumnNames.EstadoObraProbable, esSystemType.Boolean); }
		}

		public esQueryItem EstadoObraAnulada
		{
			get { return new esQueryItem(this, ErpEstadosObraMetadata.ColumnNames.EstadoObraAnulada, esSystemType.Boolean); }
		}

		#endregion
		
	}
}
