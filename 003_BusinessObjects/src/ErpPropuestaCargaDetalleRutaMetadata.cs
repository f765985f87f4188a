/*
 * Describes the database columns behind the route-detail entity so the EntitySpaces layer can map
 * rows to properties. The protected constructor builds one esColumnMetadata per column, with its
 * position, CLR type, key flags, size and nullability, and collects them in Columns. Meta() hands
 * out whatever the static meta field holds. The nested ColumnNames and PropertyNames constants
 * pair database column names with entity property names, so queries and SetProperty calls can
 * avoid literal strings.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml.Serialization;
using System.Web;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using Newtonsoft.Json;

namespace BusinessObjects
{
	[Serializable]	
	public partial class ErpPropuestaCargaDetalleRutaMetadata : esMetadata, IMetadata
	{
		#region ErpPropuestaCargaDetalleRutaMetadata Methods

		// ========================================================= //
		static ErpPropuestaCargaDetalleRutaMetadata meta;
		/// <summary>
		/// Static, so one dictionary of map-name delegates is shared by every instance.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		// ========================================================= //

		protected ErpPropuestaCargaDetalleRutaMetadata()
		{
			// Each instance gets its own column collection. The second argument of each
			// esColumnMetadata is the column's ordinal position.
			_columns = new esColumnMetadataCollection();
			
			esColumnMetadata c;

			// The primary key is auto-incremented, so the database supplies the value on insert
			// and callers normally leave Id unset.
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("id_cabecera_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdCabeceraFk";
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("cod_cliente", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CodCliente";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// CharacterMaxLength caps the stored text at 150 characters. Strings carry a
			// NumericPrecision of 0.
			c = new esColumnMetadata("nombre_cliente", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "NombreCliente";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("orden", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Orden";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("telefono", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "Telefono";
			c.CharacterMaxLength = 10;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("tipo_contacto", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TipoContacto";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The column name keeps its capital E, and every lookup by column name must use
			// exactly "Existe_pedido". The database default is the literal ('false').
			c = new esColumnMetadata("Existe_pedido", 7, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ExistePedido";
			c.NumericPrecision = 3;
			c.HasDefault = true;
			c.Default = @"('false')";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("id_delegacion", 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdDelegacion";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		#endregion
		
		/// <summary>
		/// Returns the static field as it stands. It builds nothing lazily, so it yields null until
		/// meta has been assigned.
		/// </summary>
		static public ErpPropuestaCargaDetalleRutaMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false, so a single set of provider metadata is used.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region ColumnNames
		/// <summary>
		/// These are the database-side names, which differ from the property names, for example
		/// "cod_cliente" versus "CodCliente".
		/// </summary>
		public class ColumnNames
		{ 
			 public const string Id = "id";
			 public const string IdCabeceraFk = "id_cabecera_fk";
			 public const string CodCliente = "cod_cliente";
			 public const string NombreCliente = "nombre_cliente";
			 public const string Orden = "orden";
			 public const string Telefono = "telefono";
			 public const string TipoContacto = "tipo_contacto";
			 public const string ExistePedido = "Existe_pedido";
		}
		#endregion
	
		#region PropertyNames
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string IdCabeceraFk = "IdCabeceraFk";
			public const string CodCliente = "CodCliente";
			public const string NombreCliente = "NombreCliente";
			public const string Orden = "Orden";
			public const string Telefono = "Telefono";
			public const string TipoContacto = "TipoContacto";
			public const string ExistePedido = "ExistePedido";
			public const string IdDelegacion = "IdDelegacion";
		}
		#endregion		
	}
}
