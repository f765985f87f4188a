/*
 * Abstract base for the trazabilidad entity and its query. The entity holds one row and exposes
 * each of the thirteen columns as a nullable typed property that reads and writes the row by the
 * column names in ErpVistasPiezasTrazabilidadMetadata. The nested esStrings class offers the same
 * columns as text, and SetProperty routes name/value pairs through one path or the other.
 * InitQuery wires a query so that loading it calls OnQueryLoaded, which fills this entity.
 * esErpVistasPiezasTrazabilidadQuery supplies one esQueryItem per column for building query
 * conditions.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistasPiezasTrazabilidad : esEntity
	{
		public esErpVistasPiezasTrazabilidad()
		{

		}

		/// <summary>
		/// Wraps an existing DataRow, as the collection does when it builds members from loaded
		/// rows.
		/// </summary>
		public esErpVistasPiezasTrazabilidad(DataRow row) : base(row)
		{

		}

		#region Query Logic
		/// <summary>
		/// Points the query's load callback at this entity and gives the query this entity's
		/// connection; the concrete entity's Query, Load and GetDynamicQuery call this on each
		/// query they hand out.
		/// </summary>
		protected void InitQuery(esErpVistasPiezasTrazabilidadQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Populates from the loaded table, then rejects more than one row. The check comes after
		/// PopulateEntity, so the rows are already in the entity when the exception is thrown.
		/// Returns whether data was found, so an empty table gives false.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			if(this.RowCount > 1)
			{
				throw new Exception("esErpVistasPiezasTrazabilidad can only hold one record of data");
			}
			
			return dataFound;
		}

		/// <summary>
		/// Returns null here; the concrete entity overrides it to hand out its shared, hooked-up
		/// query.
		/// </summary>
		virtual protected esErpVistasPiezasTrazabilidadQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion
		
		#region Properties

		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Created on first use; since the backing field is not serialized, a deserialized entity
		/// rebuilds its helper here.
		/// </summary>
		[Browsable(false)]
		public esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		#endregion
		
		#region Where Clause
		#endregion
		
		#region Fluent API
		#endregion

		#region Aggregate Clause
		#endregion
		
		#region Implement the properties from an abstract class
		
		/// <summary>
		/// NonSerialized keeps the helper, which only points back at this entity, out of the
		/// serialized form.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;

		/// <summary>
		/// Text view of the entity's columns. Getters turn null into an empty string. Setters turn
		/// null or empty text into null and parse anything else into the column's type.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpVistasPiezasTrazabilidad entity)
			{
				this.entity = entity;
			}
			
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					// Convert.ToString formats with the current culture, so the text for a date
					// depends on the thread's culture settings.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture and throws
					// FormatException on text that is not a date.
					if (value == null || value.Length == 0)  this.entity.Fecha = null;
					else this.entity.Fecha = Convert.ToDateTime(value);;
				}
			}
			
			public System.String Alm
			{
				get
				{
					System.String data = entity.Alm;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// For string columns the conversion leaves the text unchanged; only the
					// empty-to-null rule applies, so an empty Alm is stored as null.
					if (value == null || value.Length == 0)  this.entity.Alm = null;
					else this.entity.Alm = Convert.ToString(value);;
				}
			}
			
			public System.String NombreAlm
			{
				get
				{
					System.String data = entity.NombreAlm;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)  this.entity.NombreAlm = null;
					else this.entity.NombreAlm = Convert.ToString(value);;
				}
			}
			
			public System.String Codart
			{
				get
				{
					System.String data = entity.Codart;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)  this.entity.Codart = null;
					else this.entity.Codart = Convert.ToString(value);;
				}
			}
			
			public System.String NomArt
			{
				get
				{
					System.String data = entity.NomArt;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)  this.entity.NomArt = null;
					else this.entity.NomArt = Convert.ToString(value);;
				}
			}
			
			public System.String Paquete
			{
				get
				{
					System.Int32? data = entity.Paquete;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Example: "12" stores 12, "" stores null, and "1.5" or "abc" throws
					// FormatException from Convert.ToInt32.
					if (value == null || value.Length == 0)  this.entity.Paquete = null;
					else this.entity.Paquete = Convert.ToInt32(value);;
				}
			}
			
			public System.String Numpaq
			{
				get
				{
					System.String data = entity.Numpaq;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)  this.entity.Numpaq = null;
					else this.entity.Numpaq = Convert.ToString(value);;
				}
			}
			
			public System.String Medida
			{
				get
				{
					System.Int32? data = entity.Medida;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)  this.entity.Medida = null;
					else this.entity.Medida = Convert.ToInt32(value);;
				}
			}
			
			public System.String Cantidad
			{
				get
				{
					System.Int32? data = entity.Cantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)  this.entity.Cantidad = null;
					else this.entity.Cantidad = Convert.ToInt32(value);;
				}
			}
			
			public System.String Documento
			{
				get
				{
					System.String data = entity.Documento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)  this.entity.Documento = null;
					else this.entity.Documento = Convert.ToString(value);;
				}
			}
			
			public System.String IdDoc
			{
				get
				{
					System.Int32? data = entity.IdDoc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)  this.entity.IdDoc = null;
					else this.entity.IdDoc = Convert.ToInt32(value);;
				}
			}
			
			public System.String Tipo
			{
				get
				{
					System.Int32? data = entity.Tipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)  this.entity.Tipo = null;
					else this.entity.Tipo = Convert.ToInt32(value);;
				}
			}
			
			public System.String Tipooperacion
			{
				get
				{
					System.String data = entity.Tipooperacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)  this.entity.Tipooperacion = null;
					else this.entity.Tipooperacion = Convert.ToString(value);;
				}
			}
			
			private esErpVistasPiezasTrazabilidad entity;
		}
		#endregion
		
	
		#region Set Properties From IDictionary

		/// <summary>
		/// Applies each key in turn through SetProperty, so an unknown name throws partway through
		/// and the values already set stay set; a non-string key throws InvalidCastException in the
		/// loop.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);	
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Makes sure there is a row to write into before any value is stored.
			if(this.Row == null) this.AddNew();
			
			// Looks the name up by property name, such as "IdDoc", not by the column name
			// "id_doc".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and string values go through the esStrings setters, which parse text into
				// the column type; a null clears the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Fecha": this.str.Fecha = (string)value; break;						
						case "Alm": this.str.Alm = (string)value; break;						
						case "NombreAlm": this.str.NombreAlm = (string)value; break;						
						case "Codart": this.str.Codart = (string)value; break;						
						case "NomArt": this.str.NomArt = (string)value; break;						
						case "Paquete": this.str.Paquete = (string)value; break;						
						case "Numpaq": this.str.Numpaq = (string)value; break;						
						case "Medida": this.str.Medida = (string)value; break;						
						case "Cantidad": this.str.Cantidad = (string)value; break;						
						case "Documento": this.str.Documento = (string)value; break;						
						case "IdDoc": this.str.IdDoc = (string)value; break;						
						case "Tipo": this.str.Tipo = (string)value; break;						
						case "Tipooperacion": this.str.Tipooperacion = (string)value; break;
					}
				}
				else
				{
					// Non-string values are taken only by the six typed columns, and only when the
					// runtime type matches exactly. An Int32 for Paquete is stored, but a long
					// such as 5L, or an int given for a string column, falls to default and is
					// ignored without error.
					switch (name)
					{
						case "Fecha":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
							break;
						
						case "Paquete":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Paquete = (System.Int32?)value;
							break;
						
						case "Medida":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Medida = (System.Int32?)value;
							break;
						
						case "Cantidad":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Cantidad = (System.Int32?)value;
							break;
						
						case "IdDoc":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDoc = (System.Int32?)value;
							break;
						
						case "Tipo":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Tipo = (System.Int32?)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name missing from the metadata but present as a column of the row's table is
				// written to the row as given, with no conversion.
				this.Row[name] = value;
			}
			else
			{
				// Neither a known property nor a column of the row's table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
	
		#region Properties Generated by MetadataGenerator
	
		/// <summary>
		/// Each typed property reads and writes the row through the database column name from
		/// ColumnNames, using the accessor for its CLR type.
		/// </summary>
		public virtual System.DateTime? Fecha
		{
			get
			{
				return this.GetSystemDateTime(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Fecha);
			}
			
			set
			{
				this.SetSystemDateTime(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Fecha, value);
			}
		}
		
		public virtual System.String Alm
		{
			get
			{
				return this.GetSystemString(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Alm);
			}
			
			set
			{
				this.SetSystemString(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Alm, value);
			}
		}
		
		public virtual System.String NombreAlm
		{
			get
			{
				return this.GetSystemString(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.NombreAlm);
			}
			
			set
			{
				this.SetSystemString(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.NombreAlm, value);
			}
		}
		
		public virtual System.String Codart
		{
			get
			{
				return this.GetSystemString(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Codart);
			}
			
			set
			{
				this.SetSystemString(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Codart, value);
			}
		}
		
		public virtual System.String NomArt
		{
			get
			{
				return this.GetSystemString(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.NomArt);
			}
			
			set
			{
				this.SetSystemString(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.NomArt, value);
			}
		}
		
		public virtual System.Int32? Paquete
		{
			get
			{
				return this.GetSystemInt32(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Paquete);
			}
			
			set
			{
				this.SetSystemInt32(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Paquete, value);
			}
		}
		
		public virtual System.String Numpaq
		{
			get
			{
				return this.GetSystemString(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Numpaq);
			}
			
			set
			{
				this.SetSystemString(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Numpaq, value);
			}
		}
		
		public virtual System.Int32? Medida
		{
			get
			{
				return this.GetSystemInt32(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Medida);
			}
			
			set
			{
				this.SetSystemInt32(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Medida, value);
			}
		}
		
		public virtual System.Int32? Cantidad
		{
			get
			{
				return this.GetSystemInt32(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Cantidad);
			}
			
			set
			{
				this.SetSystemInt32(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Cantidad, value);
			}
		}
		
		public virtual System.String Documento
		{
			get
			{
				return this.GetSystemString(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Documento);
			}
			
			set
			{
				this.SetSystemString(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Documento, value);
			}
		}
		
		public virtual System.Int32? IdDoc
		{
			get
			{
				return this.GetSystemInt32(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.IdDoc);
			}
			
			set
			{
				this.SetSystemInt32(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.IdDoc, value);
			}
		}
		
		public virtual System.Int32? Tipo
		{
			get
			{
				return this.GetSystemInt32(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Tipo);
			}
			
			set
			{
				this.SetSystemInt32(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Tipo, value);
			}
		}
		
		public virtual System.String Tipooperacion
		{
			get
			{
				return this.GetSystemString(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Tipooperacion);
			}
			
			set
			{
				this.SetSystemString(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Tipooperacion, value);
			}
		}
		
		#endregion		
		
		#region Column Collections
	
		#endregion
		
		#region Query Logic
		
		#endregion
	}

	
	/// <summary>
	/// Query base for the trazabilidad source; it supplies the shared metadata and one column
	/// reference per field for building conditions.
	/// </summary>
	[Serializable]
	abstract public class esErpVistasPiezasTrazabilidadQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the same static metadata instance the entity and collection use.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistasPiezasTrazabilidadMetadata.Meta();
			}
		}
	
		#region QueryItem Fields
		
		/// <summary>
		/// Each read creates a new esQueryItem bound to this query, carrying the column's database
		/// name and esSystemType, so every access returns a distinct object.
		/// </summary>
		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Fecha, esSystemType.DateTime);
			}
		}
		
		public esQueryItem Alm
		{
			get
			{
				return new esQueryItem(this, ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Alm, esSystemType.String);
			}
		}
		
		public esQueryItem NombreAlm
		{
			get
			{
				return new esQueryItem(this, ErpVistasPiezasTrazabilidadMetadata.ColumnNames.NombreAlm, esSystemType.String);
			}
		}
		
		public esQueryItem Codart
		{
			get
			{
				return new esQueryItem(this, ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Codart, esSystemType.String);
			}
		}
		
		public esQueryItem NomArt
		{
			get
			{
				return new esQueryItem(this, ErpVistasPiezasTrazabilidadMetadata.ColumnNames.NomArt, esSystemType.String);
			}
		}
		
		public esQueryItem Paquete
		{
			get
			{
				return new esQueryItem(this, ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Paquete, esSystemType.Int32);
			}
		}
		
		public esQueryItem Numpaq
		{
			get
			{
				return new esQueryItem(this, ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Numpaq, esSystemType.String);
			}
		}
		
		public esQueryItem Medida
		{
			get
			{
				return new esQueryItem(this, ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Medida, esSystemType.Int32);
			}
		}
		
		public esQueryItem Cantidad
		{
			get
			{
				return new esQueryItem(this, ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Cantidad, esSystemType.Int32);
			}
		}
		
		public esQueryItem Documento
		{
			get
			{
				return new esQueryItem(this, ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Documento, esSystemType.String);
			}
		}
		
		public esQueryItem IdDoc
		{
			get
			{
				return new esQueryItem(this, ErpVistasPiezasTrazabilidadMetadata.ColumnNames.IdDoc, esSystemType.Int32);
			}
		}
		
		public esQueryItem Tipo
		{
			get
			{
				return new esQueryItem(this, ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Tipo, esSystemType.Int32);
			}
		}
		
		public esQueryItem Tipooperacion
		{
			get
			{
				return new esQueryItem(this, ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Tipooperacion, esSystemType.String);
			}
		}
		
		#endregion
		
	}
}
