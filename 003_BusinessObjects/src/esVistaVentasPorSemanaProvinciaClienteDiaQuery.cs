/*
 * Base dynamic query for the same view. Meta hands the framework the shared metadata singleton.
 * Each column property builds a query item that names its column by its database name and carries
 * its esSystemType, so conditions built from these items use the view's own column names and
 * types.
 */
using System;

using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaVentasPorSemanaProvinciaClienteDiaQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the singleton rather than a new instance, so every query shares one metadata
		/// object and its cached provider map.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return VistaVentasPorSemanaProvinciaClienteDiaMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Each getter creates a new esQueryItem bound to this query on every access. Nothing is
		/// cached, so two reads give two distinct items for the same column.
		/// </summary>
		public esQueryItem Ejercicio
		{
			get
			{
				return new esQueryItem(this, VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.Ejercicio, esSystemType.String);
			}
		} 
		
		public esQueryItem Agente
		{
			get
			{
				return new esQueryItem(this, VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.Agente, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Semana
		{
			get
			{
				return new esQueryItem(this, VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.Semana, esSystemType.Int32);
			}
		} 
		
		public esQueryItem ProvinciaNombre
		{
			get
			{
				return new esQueryItem(this, VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.ProvinciaNombre, esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteCodigo
		{
			get
			{
				return new esQueryItem(this, VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.ClienteCodigo, esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteNombre
		{
			get
			{
				return new esQueryItem(this, VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.ClienteNombre, esSystemType.String);
			}
		} 
		
		/// <summary>
		/// The seven decimal columns L through D are typed as esSystemType.Decimal, matching their
		/// metadata.
		/// </summary>
		public esQueryItem L
		{
			get
			{
				return new esQueryItem(this, VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.L, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem M
		{
			get
			{
				return new esQueryItem(this, VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.M, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem X
		{
			get
			{
				return new esQueryItem(this, VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.X, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem J
		{
			get
			{
				return new esQueryItem(this, VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.J, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem V
		{
			get
			{
				return new esQueryItem(this, VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.V, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem S
		{
			get
			{
				return new esQueryItem(this, VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.S, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem D
		{
			get
			{
				return new esQueryItem(this, VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.D, esSystemType.Decimal);
			}
		} 
		
	}
}
