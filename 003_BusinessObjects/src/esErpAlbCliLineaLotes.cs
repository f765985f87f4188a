/*
 * Provides the generated base for the lot-line entity: typed properties over the row's columns,
 * string views of them, property-name setters, primary key loading and the typed query columns.
 * Loading runs either as dynamic SQL through the query returned by GetDynamicQuery or as a stored
 * procedure, chosen by the connection's access type or by an explicit argument. InitQuery points a
 * query's load callback at OnQueryLoaded, which fills the entity from the result table and rejects
 * more than one row. The two foreign key setters null the cached parent fields read by the derived
 * class's navigation properties.
 */
namespace BusinessObjects
{
	using System;
	using System.Data;
    using System.ComponentModel;
    using System.Collections;
    using System.Data.SqlTypes;
	using System.Xml.Serialization;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	
	[Serializable]
	abstract public class esErpAlbCliLineaLotes : esEntity
	{
		virtual protected esErpAlbCliLineaLotesQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpAlbCliLineaLotes()
		{

		}
	
		public esErpAlbCliLineaLotes(DataRow row) : base(row)
		{

		}
        
        /// <summary>
        /// Picks the load route from the connection's configured access type; the overload below
        /// lets the caller pick it instead.
        /// </summary>
        public virtual bool LoadByPrimaryKey(int lineaLoteId)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(lineaLoteId);
			else
				return LoadByPrimaryKeyStoredProcedure(lineaLoteId);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int lineaLoteId)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(lineaLoteId);
			else
				return LoadByPrimaryKeyStoredProcedure(lineaLoteId);
		}

		private bool LoadByPrimaryKeyDynamic(int lineaLoteId)
		{
			// In this base class GetDynamicQuery returns null, so this path depends on the derived
			// class overriding it.
			esErpAlbCliLineaLotesQuery query = this.GetDynamicQuery();
			// Filters on the LineaLoteId column, and query.Load passes the rows back through
			// OnQueryLoaded, which throws if more than one row is found.
			query.Where(query.LineaLoteId == lineaLoteId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int lineaLoteId)
		{
			esParameters parms = new esParameters();
			// The parameter name must match what the load-by-primary-key stored procedure expects.
			parms.Add("LineaLoteId",lineaLoteId);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		public override void SetProperties(IDictionary values)
		{
            // Applies each entry in turn through SetProperty, so an unknown name throws partway
            // through and leaves the earlier entries already set.
            foreach (string propertyName in values.Keys)
            {
				this.SetProperty(propertyName, values[propertyName]);
			}
        }
        
		/// <summary>
		/// Sets the value for the property with the given name. Propert names map to the table column names and are case sensitive. 
		/// If we fail to find a matching column name we'll attempt to use the property name.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row when the entity is still empty so the typed setters and the raw column
			// write have somewhere to store the value.
			if (this.Row == null) this.AddNew();

            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

            if (col != null)
            {
				// Null and string values are routed through the str converters, which turn an
				// empty string or null into null and parse anything else; for example "12.5" for
				// LineaLoteCantidad becomes the decimal 12.5 via Convert.ToDecimal. DBNull.Value
				// is excluded here and falls into the typed branch.
				if ((value == null || value.GetType().ToString() == "System.String") && 
					 value != System.DBNull.Value)
				{
					switch (name)
					{
						case "LineaLoteId" : this.str.LineaLoteId = (string)value; break;
						case "LineaLoteIdLinea" : this.str.LineaLoteIdLinea = (string)value; break;
						case "LineaLoteNumLote" : this.str.LineaLoteNumLote = (string)value; break;
						case "LineaLoteCantidad" : this.str.LineaLoteCantidad = (string)value; break;
						case "LineaLoteFechaCaducidad" : this.str.LineaLoteFechaCaducidad = (string)value; break;
						case "LineaLoteUbicacion" : this.str.LineaLoteUbicacion = (string)value; break;
						case "LineaLoteCajas" : this.str.LineaLoteCajas = (string)value; break;
						case "LineaLoteIdLineaFac" : this.str.LineaLoteIdLineaFac = (string)value; break;
						case "LineaLoteIdMovimiento" : this.str.LineaLoteIdMovimiento = (string)value; break;
						case "LineaLoteFSalida" : this.str.LineaLoteFSalida = (string)value; break;
						case "LineaLoteIdEntrada" : this.str.LineaLoteIdEntrada = (string)value; break;
						case "LineaLoteIdDevolucion" : this.str.LineaLoteIdDevolucion = (string)value; break;
					}
				}
				else
				{
					// Typed values are stored only when their runtime type exactly matches the
					// column's type; a long passed for LineaLoteId, or DBNull.Value for any
					// column, matches no check and is silently ignored.
					switch (name)
					{
						case "LineaLoteId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaLoteId = (System.Int32?)value;
							break;
						// LineaLoteNumLote and LineaLoteUbicacion have no case here, so a
						// non-string value for them is ignored.
						case "LineaLoteIdLinea":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaLoteIdLinea = (System.Int32?)value;
							break;
						case "LineaLoteCantidad":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.LineaLoteCantidad = (System.Decimal?)value;
							break;
						case "LineaLoteFechaCaducidad":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.LineaLoteFechaCaducidad = (System.DateTime?)value;
							break;
						case "LineaLoteCajas":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaLoteCajas = (System.Int32?)value;
							break;
						case "LineaLoteIdLineaFac":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaLoteIdLineaFac = (System.Int32?)value;
							break;
						case "LineaLoteIdMovimiento":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaLoteIdMovimiento = (System.Int32?)value;
							break;
						case "LineaLoteFSalida":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.LineaLoteFSalida = (System.DateTime?)value;
							break;
						case "LineaLoteIdEntrada":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaLoteIdEntrada = (System.Int32?)value;
							break;
						case "LineaLoteIdDevolucion":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaLoteIdDevolucion = (System.Int32?)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names without column metadata are still accepted when the row's table has a
				// column of that name, and the value is written to it as given.
				this.Row[name] = value;
			}
			else
			{
				// Reached only when the name matches neither a property nor a table column.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary> 
		/// Maps to ErpAlbCliLineaLotes.LineaLoteId
		/// </summary>
		virtual public System.Int32? LineaLoteId
		{
			get
			{
				// The primary key column is named without the underscore that the other columns
				// use.
				return base.GetSystemInt32("LineaLoteId");
			}
			
			set 
			{ 
				base.SetSystemInt32("LineaLoteId", value);
			}
		}
		
		/// <summary> 
		/// Maps to ErpAlbCliLineaLotes.LineaLote_IdLinea
		/// </summary>
		virtual public System.Int32? LineaLoteIdLinea
		{
			get
			{
				return base.GetSystemInt32("LineaLote_IdLinea");
			}
			
			set
			{
				// A true result from the base setter nulls the cached delivery-note line, so the
				// navigation property reloads it for the new key on its next read.
				if( base.SetSystemInt32("LineaLote_IdLinea", value))
				{
					this._UpToErpAlbaranClienteLineasByLineaLoteIdLinea = null;
				}
			}
		}
		
		/// <summary> 
		/// Maps to ErpAlbCliLineaLotes.LineaLote_NumLote
		/// </summary>
		virtual public System.String LineaLoteNumLote
		{
			get
			{
				return base.GetSystemString("LineaLote_NumLote");
			}
			
			set 
			{ 
				base.SetSystemString("LineaLote_NumLote", value);
			}
		}
		
		/// <summary> 
		/// Maps to ErpAlbCliLineaLotes.LineaLote_Cantidad
		/// </summary>
		virtual public System.Decimal? LineaLoteCantidad
		{
			get
			{
				return base.GetSystemDecimal("LineaLote_Cantidad");
			}
			
			set 
			{ 
				base.SetSystemDecimal("LineaLote_Cantidad", value);
			}
		}
		
		/// <summary> 
		/// Maps to ErpAlbCliLineaLotes.LineaLote_FechaCaducidad
		/// </summary>
		virtual public System.DateTime? LineaLoteFechaCaducidad
		{
			get
			{
				return base.GetSystemDateTime("LineaLote_FechaCaducidad");
			}
			
			set 
			{ 
				base.SetSystemDateTime("LineaLote_FechaCaducidad", value);
			}
		}
		
		/// <summary> 
		/// Maps to ErpAlbCliLineaLotes.LineaLote_Ubicacion
		/// </summary>
		virtual public System.String LineaLoteUbicacion
		{
			get
			{
				return base.GetSystemString("LineaLote_Ubicacion");
			}
			
			set 
			{ 
				base.SetSystemString("LineaLote_Ubicacion", value);
			}
		}
		
		/// <summary> 
		/// Maps to ErpAlbCliLineaLotes.LineaLote_Cajas
		/// </summary>
		virtual public System.Int32? LineaLoteCajas
		{
			get
			{
				return base.GetSystemInt32("LineaLote_Cajas");
			}
			
			set 
			{ 
				base.SetSystemInt32("LineaLote_Cajas", value);
			}
		}
		
		/// <summary> 
		/// Maps to ErpAlbCliLineaLotes.LineaLote_IdLineaFac
		/// </summary>
		virtual public System.Int32? LineaLoteIdLineaFac
		{
			get
			{
				return base.GetSystemInt32("LineaLote_IdLineaFac");
			}
			
			set
			{
				// A true result nulls the cached invoice line in the same way, forcing a reload on
				// the next read of the navigation property.
				if( base.SetSystemInt32("LineaLote_IdLineaFac", value))
				{
					this._UpToErpFacturasEmitidasLineasByLineaLoteIdLineaFac = null;
				}
			}
		}
		
		/// <summary> 
		/// Maps to ErpAlbCliLineaLotes.LineaLote_IdMovimiento
		/// </summary>
		virtual public System.Int32? LineaLoteIdMovimiento
		{
			get
			{
				return base.GetSystemInt32("LineaLote_IdMovimiento");
			}
			
			set 
			{ 
				base.SetSystemInt32("LineaLote_IdMovimiento", value);
			}
		}
		
		/// <summary> 
		/// Maps to ErpAlbCliLineaLotes.LineaLote_FSalida
		/// </summary>
		virtual public System.DateTime? LineaLoteFSalida
		{
			get
			{
				return base.GetSystemDateTime("LineaLote_FSalida");
			}
			
			set 
			{ 
				base.SetSystemDateTime("LineaLote_FSalida", value);
			}
		}
		
		/// <summary> 
		/// Maps to ErpAlbCliLineaLotes.LineaLote_IdEntrada
		/// </summary>
		virtual public System.Int32? LineaLoteIdEntrada
		{
			get
			{
				return base.GetSystemInt32("LineaLote_IdEntrada");
			}
			
			set 
			{ 
				base.SetSystemInt32("LineaLote_IdEntrada", value);
			}
		}
		
		/// <summary> 
		/// Maps to ErpAlbCliLineaLotes.LineaLote_IdDevolucion
		/// </summary>
		virtual public System.Int32? LineaLoteIdDevolucion
		{
			get
			{
				return base.GetSystemInt32("LineaLote_IdDevolucion");
			}
			
			set 
			{ 
				base.SetSystemInt32("LineaLote_IdDevolucion", value);
			}
		}
		
		/// <summary>
		/// Cached parent read and written by the derived class's navigation property; null means
		/// not loaded yet or no parent.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpAlbaranClienteLineas _UpToErpAlbaranClienteLineasByLineaLoteIdLinea;

		[CLSCompliant(false)]
		internal protected ErpFacturasEmitidasLineas _UpToErpFacturasEmitidasLineasByLineaLoteIdLineaFac;

		#region String Properties
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			// Created on first access and kept; the field is not serialized, so a deserialized
			// entity creates a fresh one.
			get
			{
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}
		
		/// <summary>
		/// Text views of each column: a null value reads as an empty string, and writing an empty
		/// string or null stores null.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpAlbCliLineaLotes entity)
			{
				this.entity = entity;
			}
			
	
			public System.String LineaLoteId
			{
				get
				{
					System.Int32? data = entity.LineaLoteId;
					// Int32.ToString without a format, so the text follows the current culture's
					// number format.
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					// Convert.ToInt32 throws on text that is not a whole number in range, such as
					// "abc" or "3.5", and nothing is stored.
					entity.LineaLoteId = string.IsNullOrEmpty(value) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
		
	
			public System.String LineaLoteIdLinea
			{
				get
				{
					System.Int32? data = entity.LineaLoteIdLinea;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.LineaLoteIdLinea = string.IsNullOrEmpty(value) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
		
	
			public System.String LineaLoteNumLote
			{
				get
				{
					System.String data = entity.LineaLoteNumLote;
					return data == null ? System.String.Empty : data;
				}
				set
				{
					// An empty string is stored as null rather than as an empty value, so the two
					// cannot be told apart after a round trip.
					entity.LineaLoteNumLote = string.IsNullOrEmpty(value) ? null : Convert.ToString(value);
				}
			}
		
	
			public System.String LineaLoteCantidad
			{
				get
				{
					System.Decimal? data = entity.LineaLoteCantidad;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					// Convert.ToDecimal parses with the current culture, so "12,5" and "12.5" can
					// read differently on different machines.
					entity.LineaLoteCantidad = string.IsNullOrEmpty(value) ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
		
	
			public System.String LineaLoteFechaCaducidad
			{
				get
				{
					System.DateTime? data = entity.LineaLoteFechaCaducidad;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					// Dates are parsed and printed with the current culture, so the text form is
					// not portable between cultures.
					entity.LineaLoteFechaCaducidad = string.IsNullOrEmpty(value) ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
		
	
			public System.String LineaLoteUbicacion
			{
				get
				{
					System.String data = entity.LineaLoteUbicacion;
					return data == null ? System.String.Empty : data;
				}
				set
				{
					entity.LineaLoteUbicacion = string.IsNullOrEmpty(value) ? null : Convert.ToString(value);
				}
			}
		
	
			public System.String LineaLoteCajas
			{
				get
				{
					System.Int32? data = entity.LineaLoteCajas;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.LineaLoteCajas = string.IsNullOrEmpty(value) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
		
	
			public System.String LineaLoteIdLineaFac
			{
				get
				{
					System.Int32? data = entity.LineaLoteIdLineaFac;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.LineaLoteIdLineaFac = string.IsNullOrEmpty(value) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
		
	
			public System.String LineaLoteIdMovimiento
			{
				get
				{
					System.Int32? data = entity.LineaLoteIdMovimiento;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.LineaLoteIdMovimiento = string.IsNullOrEmpty(value) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
		
	
			public System.String LineaLoteFSalida
			{
				get
				{
					System.DateTime? data = entity.LineaLoteFSalida;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.LineaLoteFSalida = string.IsNullOrEmpty(value) ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
		
	
			public System.String LineaLoteIdEntrada
			{
				get
				{
					System.Int32? data = entity.LineaLoteIdEntrada;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.LineaLoteIdEntrada = string.IsNullOrEmpty(value) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
		
	
			public System.String LineaLoteIdDevolucion
			{
				get
				{
					System.Int32? data = entity.LineaLoteIdDevolucion;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.LineaLoteIdDevolucion = string.IsNullOrEmpty(value) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
		

			private esErpAlbCliLineaLotes entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Must run before a query loads: it routes the loaded table to OnQueryLoaded and gives the
		/// query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpAlbCliLineaLotesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity first and checks the row count afterwards, so the entity already
			// holds the rows when the exception is thrown.
			bool dataFound = this.PopulateEntity(table);
			
			// The entity models one record; a query that returns two rows, for example a filter
			// that is not on the primary key, fails here.
			if(this.RowCount > 1)
			{
				throw new Exception("esErpAlbCliLineaLotes can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		
		/// <summary>
		/// Backing field for str.
		/// </summary>
		[NonSerialized]
		private esErpAlbCliLineaLotes.esStrings esstrings;
	}



	[Serializable]
	abstract public class esErpAlbCliLineaLotesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			// Shares the metadata with the derived entity, so both resolve columns the same way.
			get { return ErpAlbCliLineaLotesMetadata.Meta(); }
		}
		
		public esQueryItem LineaLoteId
		{
			// Each access returns a new item bound to this query, naming the database column and
			// its type for building filters such as LineaLoteId == 5.
			get { return new esQueryItem(this, "LineaLoteId", esSystemType.Int32); }
		} 
		
		public esQueryItem LineaLoteIdLinea
		{
			// Query items use the underscored database column names, so the property names differ
			// from the columns they filter.
			get { return new esQueryItem(this, "LineaLote_IdLinea", esSystemType.Int32); }
		} 
		
		public esQueryItem LineaLoteNumLote
		{
			get { return new esQueryItem(this, "LineaLote_NumLote", esSystemType.String); }
		} 
		
		public esQueryItem LineaLoteCantidad
		{
			get { return new esQueryItem(this, "LineaLote_Cantidad", esSystemType.Decimal); }
		} 
		
		public esQueryItem LineaLoteFechaCaducidad
		{
			get { return new esQueryItem(this, "LineaLote_FechaCaducidad", esSystemType.DateTime); }
		} 
		
		public esQueryItem LineaLoteUbicacion
		{
			get { return new esQueryItem(this, "LineaLote_Ubicacion", esSystemType.String); }
		} 
		
		public esQueryItem LineaLoteCajas
		{
			get { return new esQueryItem(this, "LineaLote_Cajas", esSystemType.Int32); }
		} 
		
		public esQueryItem LineaLoteIdLineaFac
		{
			get { return new esQueryItem(this, "LineaLote_IdLineaFac", esSystemType.Int32); }
		} 
		
		public esQueryItem LineaLoteIdMovimiento
		{
			get { return new esQueryItem(this, "LineaLote_IdMovimiento", esSystemType.Int32); }
		} 
		
		public esQueryItem LineaLoteFSalida
		{
			get { return new esQueryItem(this, "LineaLote_FSalida", esSystemType.DateTime); }
		} 
		
		public esQueryItem LineaLoteIdEntrada
		{
			get { return new esQueryItem(this, "LineaLote_IdEntrada", esSystemType.Int32); }
		} 
		
		public esQueryItem LineaLoteIdDevolucion
		{
			get { return new esQueryItem(this, "LineaLote_IdDevolucion", esSystemType.Int32); }
		} 
	
	}
}
