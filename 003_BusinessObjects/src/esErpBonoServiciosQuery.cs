using System;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Represents the Query class for working with the 'ErpBonoServicios' table.
	/// </summary>
	[Serializable]
	public abstract class esErpBonoServiciosQuery : esDynamicQuery
	{
		/// <summary>
		/// Table metadata comes from the single shared ErpBonoServiciosMetadata instance.
		/// </summary>
		protected override IMetadata Meta {
			get {
				return ErpBonoServiciosMetadata.Meta();
			}
		}
		
		#region Columns Properties
		
		/// <summary>
		/// This DataColumnMapping property maps to the 'id_bono' column.
		/// </summary>
		public esQueryItem IdBono
		{
			get
			{
				// Each access builds a new query item, so the returned value can be used in a
				// Where expression without sharing state.
				return new esQueryItem(this, ErpBonoServiciosMetadata.ColumnNames.IdBono, esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// This DataColumnMapping property maps to the 'parte_fk' column.
		/// </summary>
		public esQueryItem ParteFk
		{
			get
			{
				return new esQueryItem(this, ErpBonoServiciosMetadata.ColumnNames.ParteFk, esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// This DataColumnMapping property maps to the 'contrato_fk' column.
		/// </summary>
		public esQueryItem ContratoFk
		{
			get
			{
				return new esQueryItem(this, ErpBonoServiciosMetadata.ColumnNames.ContratoFk, esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// This DataColumnMapping property maps to the 'bono_duracion' column.
		/// </summary>
		public esQueryItem BonoDuracion
		{
			get
			{
				// Decimal matches the decimal(18,6) mapping in the metadata.
				return new esQueryItem(this, ErpBonoServiciosMetadata.ColumnNames.BonoDuracion, esSystemType.Decimal);
			}
		} 
		
		/// <summary>
		/// This DataColumnMapping property maps to the 'caducado' column.
		/// </summary>
		public esQueryItem Caducado
		{
			get
			{
				// Boolean, mapped to a bit column; may be null.
				return new esQueryItem(this, ErpBonoServiciosMetadata.ColumnNames.Caducado, esSystemType.Boolean);
			}
		} 
		
		/// <summary>
		/// This DataColumnMapping property maps to the 'fecha' column.
		/// </summary>
		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, ErpBonoServiciosMetadata.ColumnNames.Fecha, esSystemType.DateTime);
			}
		} 
		
		/// <summary>
		/// This DataColumnMapping property maps to the 'id_linea_parte' column.
		/// </summary>
		public esQueryItem IdLineaParte
		{
			get
			{
				return new esQueryItem(this, ErpBonoServiciosMetadata.ColumnNames.IdLineaParte, esSystemType.Int32);
			}
		} 
		
		#endregion
		
	}
}
