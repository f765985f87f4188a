/*
 * Provides an abstract EntitySpaces entity for one ticket detail row, exposing each database
 * column as a nullable typed property read and written through the base entity's typed getters and
 * setters by column name. Loading by primary key takes one of two paths: a dynamic query that a
 * derived class supplies through GetDynamicQuery and wires with InitQuery, so that OnQueryLoaded
 * fills this entity, or a stored procedure called with one named parameter. SetProperty and
 * SetProperties accept loosely typed values, sending strings through the nested esStrings wrapper,
 * which converts text to and from the typed properties, and sending other values to the typed
 * properties directly. A cached parent ErpTicket reference is dropped when the base setter reports
 * that the ticket foreign key changed.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so a concrete derived class must exist to be instantiated; that class is where
	/// GetDynamicQuery gets a real query, because this class returns none.
	/// </summary>
	[Serializable]
	abstract public class esErpTicketDetalle : esEntity
	{		

		/// <summary>
		/// Cached parent ErpTicket reached through the detalle_tick_fk column; the DetalleTickFk
		/// setter nulls it so a reference for an old key is not kept.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal ErpTicket _UpToErpTicketByDetalleTickFk;

		#region Constructors

		/// <summary>
		/// Creates an entity with no row; SetProperty adds one on first use.
		/// </summary>
		public esErpTicketDetalle()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow through the base constructor, so the typed properties read and
		/// write that row's columns.
		/// </summary>
		public esErpTicketDetalle(DataRow row)
			: base(row)
		{
		}

		#endregion

		#region esLoadByPrimaryKey

		/// <summary>
		/// Picks the load path from the connection's configured access type; any value other than
		/// DynamicSQL goes to the stored procedure path.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 detalleTicketId)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL )
				return LoadByPrimaryKeyDynamic(detalleTicketId);
			else
				return LoadByPrimaryKeyStoredProcedure(detalleTicketId);
		}

		/// <summary>
		/// Same dispatch as the other overload, but the caller chooses the path and the connection
		/// setting is ignored.
		/// </summary>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 detalleTicketId)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL )
				return LoadByPrimaryKeyDynamic(detalleTicketId);
			else
				return LoadByPrimaryKeyStoredProcedure(detalleTicketId);
		}

		#endregion
		
		#region Dynamic Query Methods
		
		/// <summary>
		/// Filters on equality with the key column and returns what Load reports, which for a query
		/// set up by InitQuery comes from OnQueryLoaded.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 detalleTicketId)
		{
            // Relies on a derived override of GetDynamicQuery to supply the query object.
            esErpTicketDetalleQuery query = GetDynamicQuery();        
            query.Where(query.DetalleTicketId == detalleTicketId);
            return query.Load();
		}
        
		#endregion

		#region esQueryReturn
		
		/// <summary>
		/// Override point for derived classes; this base version supplies no query, so the dynamic
		/// load path depends on the override.
		/// </summary>
		virtual protected esErpTicketDetalleQuery GetDynamicQuery()
		{
			return null;
		}

		#endregion
				
		#region Private LoadByPrimaryKeyStoredProcedure

		/// <summary>
		/// Loads through the procedure named by es.spLoadByPrimaryKey, passing the key as a single
		/// parameter.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 detalleTicketId)
		{
		
			esParameters parms = new esParameters();
			// The parameter name must match the procedure's parameter name, which here is the key
			// column name.
			parms.Add("detalle_ticket_id", detalleTicketId);

			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		
		#region esSetProperty, esGetProperty
		
		/// <summary>
		/// Applies each entry in turn through SetProperty, in the dictionary's enumeration order.
		/// Every key must be a string, or the foreach cast throws InvalidCastException. An unknown
		/// name throws partway through, and the properties set before it stay set.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
 		{
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

		/// <summary>
		/// Sets one value by property name, falling back to a raw column name, and throws when
		/// neither matches. String and null values go through the esStrings converters. Other
		/// values are assigned only when their runtime type exactly matches the column's type;
		/// otherwise they are silently ignored.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Makes sure a row exists before any write, so a freshly constructed entity can be
			// filled purely through SetProperty.
			if(this.Row == null) this.AddNew();			
			
		  	// Lookup is by property name, such as DetalleTicketPrecio, not by the database column
		  	// name.
		  	esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

		  	if (col != null)
			{
				// The type test compares the full type name as text, so only an exact
				// System.String or a null takes this branch.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Example: SetProperty("DetalleTicketPrecio", "12.50") reaches
						// str.DetalleTicketPrecio, which parses with Convert.ToDecimal. A null
						// value casts to a null string, and each str setter turns that into a null
						// column.
						case "DetalleTicketId": 
							this.str.DetalleTicketId = (string)value; 
							break; 
						case "DetalleTickFk": 
							this.str.DetalleTickFk = (string)value; 
							break; 
						case "DetalleTicketCodArticulo": 
							this.str.DetalleTicketCodArticulo = (string)value; 
							break; 
						case "DetalleTicketAtributo1": 
							this.str.DetalleTicketAtributo1 = (string)value; 
							break; 
						case "DetalleTicketAtributo2": 
							this.str.DetalleTicketAtributo2 = (string)value; 
							break; 
						case "DetalleTicketCaracteristica1": 
							this.str.DetalleTicketCaracteristica1 = (string)value; 
							break; 
						case "DetalleTicketCaracteristica2": 
							this.str.DetalleTicketCaracteristica2 = (string)value; 
							break; 
						case "DetalleTicketLoteProducto": 
							this.str.DetalleTicketLoteProducto = (string)value; 
							break; 
						case "DetalleTicketPrecio": 
							this.str.DetalleTicketPrecio = (string)value; 
							break; 
						case "DetalleTicketCantidad": 
							this.str.DetalleTicketCantidad = (string)value; 
							break; 
						case "DetalleTicketPorcDto": 
							this.str.DetalleTicketPorcDto = (string)value; 
							break; 
						case "DetalleTicketPorcIVA": 
							this.str.DetalleTicketPorcIVA = (string)value; 
							break; 
						case "DetalleTicketTotal": 
							this.str.DetalleTicketTotal = (string)value; 
							break; 
						// Date text is parsed by Convert.ToDateTime under the current culture, so
						// the order of day and month in the input text follows that culture.
						case "DetalleTicketFechaCaducidad": 
							this.str.DetalleTicketFechaCaducidad = (string)value; 
							break; 
						case "DetalleTicketDctoLineal": 
							this.str.DetalleTicketDctoLineal = (string)value; 
							break; 
						case "DetalleTicketProdatributo1Nombre": 
							this.str.DetalleTicketProdatributo1Nombre = (string)value; 
							break; 
						case "DetalleTicketProdatributo2Nombre": 
							this.str.DetalleTicketProdatributo2Nombre = (string)value; 
							break; 
						case "DetalleTicketProdCaracteristica1Nombre": 
							this.str.DetalleTicketProdCaracteristica1Nombre = (string)value; 
							break; 
						case "DetalleTicketProdCaracteristica2Nombre": 
							this.str.DetalleTicketProdCaracteristica2Nombre = (string)value; 
							break; 
						case "DetalleTicketProdcaduca": 
							this.str.DetalleTicketProdcaduca = (string)value; 
							break; 
						case "DetalleTicketProdlote": 
							this.str.DetalleTicketProdlote = (string)value; 
							break; 
						case "DetalleTicketProdtallaColor": 
							this.str.DetalleTicketProdtallaColor = (string)value; 
							break; 
						case "DetalleTicketOrden": 
							this.str.DetalleTicketOrden = (string)value; 
							break; 
						// String-typed columns such as this one have cases only in this branch, so
						// for them only strings or null have any effect.
						case "DetalleTicketProdDescripcion": 
							this.str.DetalleTicketProdDescripcion = (string)value; 
							break; 
						case "DetalleTicketMovimientoFk": 
							this.str.DetalleTicketMovimientoFk = (string)value; 
							break; 
					}
				}
				else
				{
					// Non-string values must match the column type exactly. For example, a boxed
					// int 7 sets DetalleTicketId, while a boxed long 7 or short 7 fails the check
					// and nothing is written, with no error.
					switch (name)
					{
						case "DetalleTicketId":
                        
							// Integer columns accept only System.Int32, so values from sources
							// that yield Int64 or Int16 need converting before this call.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleTicketId = (System.Int32?)value;
							break;
						
						case "DetalleTickFk":
                        
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleTickFk = (System.Int32?)value;
							break;
						
						case "DetalleTicketAtributo1":
                        
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleTicketAtributo1 = (System.Int32?)value;
							break;
						
						case "DetalleTicketAtributo2":
                        
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleTicketAtributo2 = (System.Int32?)value;
							break;
						
						case "DetalleTicketCaracteristica1":
                        
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleTicketCaracteristica1 = (System.Int32?)value;
							break;
						
						case "DetalleTicketCaracteristica2":
                        
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleTicketCaracteristica2 = (System.Int32?)value;
							break;
						
						case "DetalleTicketPrecio":
                        
							// Decimal columns accept only System.Decimal, so a double such as 12.5
							// is ignored here and must be passed as 12.5m or as text.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DetalleTicketPrecio = (System.Decimal?)value;
							break;
						
						case "DetalleTicketCantidad":
                        
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DetalleTicketCantidad = (System.Decimal?)value;
							break;
						
						case "DetalleTicketPorcDto":
                        
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DetalleTicketPorcDto = (System.Decimal?)value;
							break;
						
						case "DetalleTicketPorcIVA":
                        
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DetalleTicketPorcIVA = (System.Decimal?)value;
							break;
						
						case "DetalleTicketTotal":
                        
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DetalleTicketTotal = (System.Decimal?)value;
							break;
						
						case "DetalleTicketFechaCaducidad":
                        
							// Only System.DateTime is accepted; any other date-like type is
							// ignored.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.DetalleTicketFechaCaducidad = (System.DateTime?)value;
							break;
						
						case "DetalleTicketDctoLineal":
                        
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DetalleTicketDctoLineal = (System.Decimal?)value;
							break;
						
						case "DetalleTicketProdcaduca":
                        
							// Boolean columns accept only System.Boolean, so an int 1 or 0 does
							// not set them.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.DetalleTicketProdcaduca = (System.Boolean?)value;
							break;
						
						case "DetalleTicketProdlote":
                        
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.DetalleTicketProdlote = (System.Boolean?)value;
							break;
						
						case "DetalleTicketProdtallaColor":
                        
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.DetalleTicketProdtallaColor = (System.Boolean?)value;
							break;
						
						case "DetalleTicketOrden":
                        
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleTicketOrden = (System.Int32?)value;
							break;
						
						case "DetalleTicketMovimientoFk":
                        
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleTicketMovimientoFk = (System.Int32?)value;
							break;
						

						// Reached by the string-only columns, which have no typed case here, so a
						// non-string value for them is dropped.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Fallback for names with no property metadata that still exist as columns in the
				// row's table, for example extra columns brought in by a query; the value is
				// stored raw with no type check.
				this.Row[name] = value;
			}
			else
			{
				// Neither a mapped property nor a table column matched. A row created by AddNew
				// above remains on the entity.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
 		}
		
		#endregion
		
		#region DetalleTicketId
		/// <summary>
		/// Primary key, read and written by the column name detalle_ticket_id; LoadByPrimaryKey
		/// filters on it.
		/// </summary>
		virtual public System.Int32? DetalleTicketId
		{
			get
			{
				return base.GetSystemInt32("detalle_ticket_id");
			}
			
			set
			{
				base.SetSystemInt32("detalle_ticket_id", value);
			}
		}
		#endregion
		
		#region DetalleTickFk
		virtual public System.Int32? DetalleTickFk
		{
			get
			{
				return base.GetSystemInt32("detalle_tick_fk");
			}
			
			set
			{
				// The cached parent is cleared only when the base setter returns true, so
				// assigning a value the base setter does not report as a change leaves the cache
				// in place.
				if(base.SetSystemInt32("detalle_tick_fk", value))
				{
					this._UpToErpTicketByDetalleTickFk = null;
				}
			}
		}
		#endregion
		
		#region DetalleTicketCodArticulo
		/// <summary>
		/// Column name strings mix underscores and casing, such as detalleTicket_CodArticulo, and
		/// must match the table's column names exactly, because every get and set goes through
		/// them.
		/// </summary>
		virtual public System.String DetalleTicketCodArticulo
		{
			get
			{
				return base.GetSystemString("detalleTicket_CodArticulo");
			}
			
			set
			{
				base.SetSystemString("detalleTicket_CodArticulo", value);
			}
		}
		#endregion
		
		#region DetalleTicketAtributo1
		virtual public System.Int32? DetalleTicketAtributo1
		{
			get
			{
				return base.GetSystemInt32("detalleTicket_Atributo1");
			}
			
			set
			{
				base.SetSystemInt32("detalleTicket_Atributo1", value);
			}
		}
		#endregion
		
		#region DetalleTicketAtributo2
		virtual public System.Int32? DetalleTicketAtributo2
		{
			get
			{
				return base.GetSystemInt32("detalleTicket_Atributo2");
			}
			
			set
			{
				base.SetSystemInt32("detalleTicket_Atributo2", value);
			}
		}
		#endregion
		
		#region DetalleTicketCaracteristica1
		virtual public System.Int32? DetalleTicketCaracteristica1
		{
			get
			{
				return base.GetSystemInt32("detalleTicket_Caracteristica1");
			}
			
			set
			{
				base.SetSystemInt32("detalleTicket_Caracteristica1", value);
			}
		}
		#endregion
		
		#region DetalleTicketCaracteristica2
		virtual public System.Int32? DetalleTicketCaracteristica2
		{
			get
			{
				return base.GetSystemInt32("detalleTicket_Caracteristica2");
			}
			
			set
			{
				base.SetSystemInt32("detalleTicket_Caracteristica2", value);
			}
		}
		#endregion
		
		#region DetalleTicketLoteProducto
		virtual public System.String DetalleTicketLoteProducto
		{
			get
			{
				return base.GetSystemString("detalleTicket_LoteProducto");
			}
			
			set
			{
				base.SetSystemString("detalleTicket_LoteProducto", value);
			}
		}
		#endregion
		
		#region DetalleTicketPrecio
		/// <summary>
		/// Decimal columns are stored as given; nothing in this class derives one from another,
		/// such as a total from price, quantity and discount.
		/// </summary>
		virtual public System.Decimal? DetalleTicketPrecio
		{
			get
			{
				return base.GetSystemDecimal("detalleTicket_Precio");
			}
			
			set
			{
				base.SetSystemDecimal("detalleTicket_Precio", value);
			}
		}
		#endregion
		
		#region DetalleTicketCantidad
		virtual public System.Decimal? DetalleTicketCantidad
		{
			get
			{
				return base.GetSystemDecimal("detalleTicket_Cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("detalleTicket_Cantidad", value);
			}
		}
		#endregion
		
		#region DetalleTicketPorcDto
		virtual public System.Decimal? DetalleTicketPorcDto
		{
			get
			{
				return base.GetSystemDecimal("detalleTicket_PorcDto");
			}
			
			set
			{
				base.SetSystemDecimal("detalleTicket_PorcDto", value);
			}
		}
		#endregion
		
		#region DetalleTicketPorcIVA
		virtual public System.Decimal? DetalleTicketPorcIVA
		{
			get
			{
				return base.GetSystemDecimal("detalleTicket_PorcIVA");
			}
			
			set
			{
				base.SetSystemDecimal("detalleTicket_PorcIVA", value);
			}
		}
		#endregion
		
		#region DetalleTicketTotal
		/// <summary>
		/// Stored as its own column; it is not computed from DetalleTicketPrecio,
		/// DetalleTicketCantidad or the percentage columns here.
		/// </summary>
		virtual public System.Decimal? DetalleTicketTotal
		{
			get
			{
				return base.GetSystemDecimal("detalleTicket_Total");
			}
			
			set
			{
				base.SetSystemDecimal("detalleTicket_Total", value);
			}
		}
		#endregion
		
		#region DetalleTicketFechaCaducidad
		/// <summary>
		/// Nullable, so a detail line can carry no expiry date.
		/// </summary>
		virtual public System.DateTime? DetalleTicketFechaCaducidad
		{
			get
			{
				return base.GetSystemDateTime("detalleTicket_FechaCaducidad");
			}
			
			set
			{
				base.SetSystemDateTime("detalleTicket_FechaCaducidad", value);
			}
		}
		#endregion
		
		#region DetalleTicketDctoLineal
		virtual public System.Decimal? DetalleTicketDctoLineal
		{
			get
			{
				return base.GetSystemDecimal("detalleTicket_DctoLineal");
			}
			
			set
			{
				base.SetSystemDecimal("detalleTicket_DctoLineal", value);
			}
		}
		#endregion
		
		#region DetalleTicketProdatributo1Nombre
		virtual public System.String DetalleTicketProdatributo1Nombre
		{
			get
			{
				return base.GetSystemString("detalleTicket_Prodatributo1Nombre");
			}
			
			set
			{
				base.SetSystemString("detalleTicket_Prodatributo1Nombre", value);
			}
		}
		#endregion
		
		#region DetalleTicketProdatributo2Nombre
		virtual public System.String DetalleTicketProdatributo2Nombre
		{
			get
			{
				return base.GetSystemString("detalleTicket_Prodatributo2Nombre");
			}
			
			set
			{
				base.SetSystemString("detalleTicket_Prodatributo2Nombre", value);
			}
		}
		#endregion
		
		#region DetalleTicketProdCaracteristica1Nombre
		virtual public System.String DetalleTicketProdCaracteristica1Nombre
		{
			get
			{
				return base.GetSystemString("detalleTicket_ProdCaracteristica1Nombre");
			}
			
			set
			{
				base.SetSystemString("detalleTicket_ProdCaracteristica1Nombre", value);
			}
		}
		#endregion
		
		#region DetalleTicketProdCaracteristica2Nombre
		virtual public System.String DetalleTicketProdCaracteristica2Nombre
		{
			get
			{
				return base.GetSystemString("detalleTicket_ProdCaracteristica2Nombre");
			}
			
			set
			{
				base.SetSystemString("detalleTicket_ProdCaracteristica2Nombre", value);
			}
		}
		#endregion
		
		#region DetalleTicketProdcaduca
		/// <summary>
		/// The three Boolean columns are nullable, so they hold three states: true, false, or null
		/// for no value.
		/// </summary>
		virtual public System.Boolean? DetalleTicketProdcaduca
		{
			get
			{
				return base.GetSystemBoolean("detalleTicket_Prodcaduca");
			}
			
			set
			{
				base.SetSystemBoolean("detalleTicket_Prodcaduca", value);
			}
		}
		#endregion
		
		#region DetalleTicketProdlote
		virtual public System.Boolean? DetalleTicketProdlote
		{
			get
			{
				return base.GetSystemBoolean("detalleTicket_Prodlote");
			}
			
			set
			{
				base.SetSystemBoolean("detalleTicket_Prodlote", value);
			}
		}
		#endregion
		
		#region DetalleTicketProdtallaColor
		virtual public System.Boolean? DetalleTicketProdtallaColor
		{
			get
			{
				return base.GetSystemBoolean("detalleTicket_ProdtallaColor");
			}
			
			set
			{
				base.SetSystemBoolean("detalleTicket_ProdtallaColor", value);
			}
		}
		#endregion
		
		#region DetalleTicketOrden
		/// <summary>
		/// Plain integer column; no ordering or uniqueness is enforced by this class.
		/// </summary>
		virtual public System.Int32? DetalleTicketOrden
		{
			get
			{
				return base.GetSystemInt32("detalleTicket_orden");
			}
			
			set
			{
				base.SetSystemInt32("detalleTicket_orden", value);
			}
		}
		#endregion
		
		#region DetalleTicketProdDescripcion
		virtual public System.String DetalleTicketProdDescripcion
		{
			get
			{
				return base.GetSystemString("detalleTicket_prodDescripcion");
			}
			
			set
			{
				base.SetSystemString("detalleTicket_prodDescripcion", value);
			}
		}
		#endregion
		
		#region DetalleTicketMovimientoFk
		/// <summary>
		/// Unlike DetalleTickFk, this foreign key's setter clears no cached reference.
		/// </summary>
		virtual public System.Int32? DetalleTicketMovimientoFk
		{
			get
			{
				return base.GetSystemInt32("detalleTicket_movimiento_fk");
			}
			
			set
			{
				base.SetSystemInt32("detalleTicket_movimiento_fk", value);
			}
		}
		#endregion
		
		#region esStrings
        /// <summary>
        /// Hidden from designers and property grids by the attribute; created lazily on first
        /// access.
        /// </summary>
        [BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// The backing field is not serialized, so after deserialization it is null and
				// this recreates the wrapper on next use.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion
		
		#region NumericsStrings - Typed String Properties That Work With Nulls
		#region class esStrings
        /// <summary>
        /// Text view of every column: reads turn null into an empty string, and writes turn null or
        /// empty into null and otherwise parse with the Convert class under the current culture.
        /// </summary>
        [ Serializable ]
		public sealed class esStrings
		{
			#region Constructors
			/// <summary>
			/// Keeps a reference to the live entity, so every read and write goes straight to the
			/// entity's current row.
			/// </summary>
			public esStrings(esErpTicketDetalle entity)
			{
				this.entity = entity;
			}
			#endregion
			
	
			#region DetalleTicketId
			public System.String DetalleTicketId
			{
				get
				{
					System.Int32? data = entity.DetalleTicketId;
					// Example: a stored 42 reads as "42", and a null reads as an empty string, so
					// a caller cannot tell null apart from an empty value here.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Only null or zero-length text clears the column. A single space is not
					// empty, and Convert.ToInt32(" ") throws FormatException. Text out of Int32
					// range, such as "3000000000", throws OverflowException.
					if(value == null || value.Length == 0)
						entity.DetalleTicketId = null;
					else
						entity.DetalleTicketId = Convert.ToInt32(value);
				}
			}
			#endregion
			
			#region DetalleTickFk
			public System.String DetalleTickFk
			{
				get
				{
					System.Int32? data = entity.DetalleTickFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetalleTickFk = null;
					else
						entity.DetalleTickFk = Convert.ToInt32(value);
				}
			}
			#endregion
			
			#region DetalleTicketCodArticulo
			public System.String DetalleTicketCodArticulo
			{
				get
				{
					System.String data = entity.DetalleTicketCodArticulo;
					// For string columns the conversion returns the same text; only the
					// null-to-empty mapping has an effect.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty text is stored as null, so a string column cannot be set to an empty
					// string through this wrapper.
					if(value == null || value.Length == 0)
						entity.DetalleTicketCodArticulo = null;
					else
						entity.DetalleTicketCodArticulo = Convert.ToString(value);
				}
			}
			#endregion
			
			#region DetalleTicketAtributo1
			public System.String DetalleTicketAtributo1
			{
				get
				{
					System.Int32? data = entity.DetalleTicketAtributo1;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetalleTicketAtributo1 = null;
					else
						entity.DetalleTicketAtributo1 = Convert.ToInt32(value);
				}
			}
			#endregion
			
			#region DetalleTicketAtributo2
			public System.String DetalleTicketAtributo2
			{
				get
				{
					System.Int32? data = entity.DetalleTicketAtributo2;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetalleTicketAtributo2 = null;
					else
						entity.DetalleTicketAtributo2 = Convert.ToInt32(value);
				}
			}
			#endregion
			
			#region DetalleTicketCaracteristica1
			public System.String DetalleTicketCaracteristica1
			{
				get
				{
					System.Int32? data = entity.DetalleTicketCaracteristica1;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetalleTicketCaracteristica1 = null;
					else
						entity.DetalleTicketCaracteristica1 = Convert.ToInt32(value);
				}
			}
			#endregion
			
			#region DetalleTicketCaracteristica2
			public System.String DetalleTicketCaracteristica2
			{
				get
				{
					System.Int32? data = entity.DetalleTicketCaracteristica2;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetalleTicketCaracteristica2 = null;
					else
						entity.DetalleTicketCaracteristica2 = Convert.ToInt32(value);
				}
			}
			#endregion
			
			#region DetalleTicketLoteProducto
			public System.String DetalleTicketLoteProducto
			{
				get
				{
					System.String data = entity.DetalleTicketLoteProducto;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetalleTicketLoteProducto = null;
					else
						entity.DetalleTicketLoteProducto = Convert.ToString(value);
				}
			}
			#endregion
			
			#region DetalleTicketPrecio
			public System.String DetalleTicketPrecio
			{
				get
				{
					System.Decimal? data = entity.DetalleTicketPrecio;
					// Decimal text uses the current culture's separator, so 12.5 reads as "12,5"
					// under a culture that uses a comma as its decimal mark.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parsing uses the current culture. "12,5" gives 12.5 where the comma is the
					// decimal mark, but 125 where the comma is a group separator, so text must
					// match the running culture.
					if(value == null || value.Length == 0)
						entity.DetalleTicketPrecio = null;
					else
						entity.DetalleTicketPrecio = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region DetalleTicketCantidad
			public System.String DetalleTicketCantidad
			{
				get
				{
					System.Decimal? data = entity.DetalleTicketCantidad;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetalleTicketCantidad = null;
					else
						entity.DetalleTicketCantidad = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region DetalleTicketPorcDto
			public System.String DetalleTicketPorcDto
			{
				get
				{
					System.Decimal? data = entity.DetalleTicketPorcDto;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetalleTicketPorcDto = null;
					else
						entity.DetalleTicketPorcDto = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region DetalleTicketPorcIVA
			public System.String DetalleTicketPorcIVA
			{
				get
				{
					System.Decimal? data = entity.DetalleTicketPorcIVA;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetalleTicketPorcIVA = null;
					else
						entity.DetalleTicketPorcIVA = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region DetalleTicketTotal
			public System.String DetalleTicketTotal
			{
				get
				{
					System.Decimal? data = entity.DetalleTicketTotal;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetalleTicketTotal = null;
					else
						entity.DetalleTicketTotal = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region DetalleTicketFechaCaducidad
			public System.String DetalleTicketFechaCaducidad
			{
				get
				{
					System.DateTime? data = entity.DetalleTicketFechaCaducidad;
					// Date text is formatted by the current culture and includes the time part.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parsed under the current culture; unparseable text throws FormatException.
					if(value == null || value.Length == 0)
						entity.DetalleTicketFechaCaducidad = null;
					else
						entity.DetalleTicketFechaCaducidad = Convert.ToDateTime(value);
				}
			}
			#endregion
			
			#region DetalleTicketDctoLineal
			public System.String DetalleTicketDctoLineal
			{
				get
				{
					System.Decimal? data = entity.DetalleTicketDctoLineal;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetalleTicketDctoLineal = null;
					else
						entity.DetalleTicketDctoLineal = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region DetalleTicketProdatributo1Nombre
			public System.String DetalleTicketProdatributo1Nombre
			{
				get
				{
					System.String data = entity.DetalleTicketProdatributo1Nombre;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetalleTicketProdatributo1Nombre = null;
					else
						entity.DetalleTicketProdatributo1Nombre = Convert.ToString(value);
				}
			}
			#endregion
			
			#region DetalleTicketProdatributo2Nombre
			public System.String DetalleTicketProdatributo2Nombre
			{
				get
				{
					System.String data = entity.DetalleTicketProdatributo2Nombre;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetalleTicketProdatributo2Nombre = null;
					else
						entity.DetalleTicketProdatributo2Nombre = Convert.ToString(value);
				}
			}
			#endregion
			
			#region DetalleTicketProdCaracteristica1Nombre
			public System.String DetalleTicketProdCaracteristica1Nombre
			{
				get
				{
					System.String data = entity.DetalleTicketProdCaracteristica1Nombre;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetalleTicketProdCaracteristica1Nombre = null;
					else
						entity.DetalleTicketProdCaracteristica1Nombre = Convert.ToString(value);
				}
			}
			#endregion
			
			#region DetalleTicketProdCaracteristica2Nombre
			public System.String DetalleTicketProdCaracteristica2Nombre
			{
				get
				{
					System.String data = entity.DetalleTicketProdCaracteristica2Nombre;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetalleTicketProdCaracteristica2Nombre = null;
					else
						entity.DetalleTicketProdCaracteristica2Nombre = Convert.ToString(value);
				}
			}
			#endregion
			
			#region DetalleTicketProdcaduca
			public System.String DetalleTicketProdcaduca
			{
				get
				{
					System.Boolean? data = entity.DetalleTicketProdcaduca;
					// Reads as "True" or "False", or an empty string when the column is null.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts only "true" or "false" in any letter case, with
					// surrounding whitespace allowed; text such as "1" or "0" throws
					// FormatException.
					if(value == null || value.Length == 0)
						entity.DetalleTicketProdcaduca = null;
					else
						entity.DetalleTicketProdcaduca = Convert.ToBoolean(value);
				}
			}
			#endregion
			
			#region DetalleTicketProdlote
			public System.String DetalleTicketProdlote
			{
				get
				{
					System.Boolean? data = entity.DetalleTicketProdlote;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetalleTicketProdlote = null;
					else
						entity.DetalleTicketProdlote = Convert.ToBoolean(value);
				}
			}
			#endregion
			
			#region DetalleTicketProdtallaColor
			public System.String DetalleTicketProdtallaColor
			{
				get
				{
					System.Boolean? data = entity.DetalleTicketProdtallaColor;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetalleTicketProdtallaColor = null;
					else
						entity.DetalleTicketProdtallaColor = Convert.ToBoolean(value);
				}
			}
			#endregion
			
			#region DetalleTicketOrden
			public System.String DetalleTicketOrden
			{
				get
				{
					System.Int32? data = entity.DetalleTicketOrden;
					// Example: a stored order of 3 reads as "3"; writing "" clears it to null.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetalleTicketOrden = null;
					else
						entity.DetalleTicketOrden = Convert.ToInt32(value);
				}
			}
			#endregion
			
			#region DetalleTicketProdDescripcion
			public System.String DetalleTicketProdDescripcion
			{
				get
				{
					System.String data = entity.DetalleTicketProdDescripcion;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetalleTicketProdDescripcion = null;
					else
						entity.DetalleTicketProdDescripcion = Convert.ToString(value);
				}
			}
			#endregion
			
			#region DetalleTicketMovimientoFk
			public System.String DetalleTicketMovimientoFk
			{
				get
				{
					System.Int32? data = entity.DetalleTicketMovimientoFk;
					// Same conversion as the other integer columns; the setter here clears no
					// cached reference.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetalleTicketMovimientoFk = null;
					else
						entity.DetalleTicketMovimientoFk = Convert.ToInt32(value);
				}
			}
			#endregion
			

			/// <summary>
			/// The owning entity; set once in the constructor and used by every property.
			/// </summary>
			private esErpTicketDetalle entity;
		}
		#endregion
		
		/// <summary>
		/// Excluded from serialization; the str getter rebuilds it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
		#endregion

		#region Query Logic
		/// <summary>
		/// A derived GetDynamicQuery passes its new query here, so the query's load callback fills
		/// this entity and the query runs on this entity's connection.
		/// </summary>
		protected void InitQuery(esErpTicketDetalleQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}	
		
		/// <summary>
		/// The debugger attribute makes the debugger step over this callback.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills this entity from the query result before the row count is checked, and returns
			// whether PopulateEntity reported data.
			bool dataFound = this.PopulateEntity(table);
			
			// An entity holds a single record, so a result with more than one row throws. Example:
			// a key lookup matching 0 rows passes this check, 1 row passes, and 2 rows throw after
			// the entity has already been populated.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTicketDetalle can only hold one record of data");
			}
			
			return dataFound;
		}		
		#endregion


	}
}
