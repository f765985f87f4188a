/*
 * Maps one database view into EntitySpaces objects: an entity for a single row, a collection for
 * many rows, a query class that names the view's columns, and a nested wrapper that exposes every
 * column as text. Typed properties read and write the underlying DataRow by the view's column
 * name, while SetProperty and the string wrapper turn loose or text input into those typed values.
 * Loading runs through a query object: InitQuery points the query's load callback at its owner and
 * gives it the owner's connection, so the query must be initialized before Load. The single-row
 * entity throws when a load returns two or more rows, and the collection accepts any number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization; 
using System.Data;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_Vista_Vida_Lote_Simple' view 
	/// </summary>

	[Serializable]
	public abstract class esErpVistaVidaLoteSimple : esEntity
	{
		#region Dynamic Query Get Methods
		
		/// <summary>
		/// The base version returns null; the concrete ErpVistaVidaLoteSimple overrides it to
		/// build, initialize and cache a query in its own field.
		/// </summary>
		protected virtual esErpVistaVidaLoteSimpleQuery GetDynamicQuery()
		{
			// This method is only valid when Retrieving a
			// Business Object from a DynamicQuery
			return null;
		}
		
		#endregion

		/// <summary>
		/// Default Constructor 
		/// </summary>
		public esErpVistaVidaLoteSimple() 
		{
		}

		/// <summary>
		/// Used when retrieving an object from the DataStore
		/// </summary>
		/// <param name="row">An esDataRecord object</param>
		public esErpVistaVidaLoteSimple(DataRow row) : base(row)
		{
		}		

		/// <summary>
		/// Sets an IDictionary list of IEntity properties
		/// </summary>
		/// <param name="values"></param>
		public override void SetProperties(IDictionary values)
		{
			// Keys are applied in the dictionary's enumeration order through SetProperty, so an
			// unknown key throws part way and leaves the earlier keys already written to the row.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Assigns a value to the specified entity property no null checking nor type checking
		/// Use this method if you need the fastest possible assignment of values and know for a fact
		/// the types and values are valid.
		/// </summary>
		/// <param name="name">The name of the Object's public property</param>
		/// <param name="value">The assigned value of the property</param>
		public override void SetProperty(string name, object value)
		{
			// A row must exist before any branch below runs, because the raw-column path reads
			// this.Row.Table; with no row, AddNew creates one first.
			if (this.Row == null) this.AddNew();
		
			// The lookup uses the property name (for example "CodArt"), not the view column name
			// ("Cod_art"); a null result sends the value to the raw-column check below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null and string values go through the str wrapper, which parses text for
				// non-string columns: "12" for Cajas becomes 12 through Convert.ToInt32, and null
				// or "" clears the column to null.
				if (value == null || value.GetType().ToString() == "System.String")
					switch (name)
					{
						case "Almacen" : this.str.Almacen = (string)value; break; 
						case "CodArt" : this.str.CodArt = (string)value; break; 
						case "DesArt" : this.str.DesArt = (string)value; break; 
						case "NumLote" : this.str.NumLote = (string)value; break; 
						case "CantLote" : this.str.CantLote = (string)value; break; 
						case "Ubicacion" : this.str.Ubicacion = (string)value; break; 
						case "Cajas" : this.str.Cajas = (string)value; break; 
						case "FecCad" : this.str.FecCad = (string)value; break; 
						case "Fecha" : this.str.Fecha = (string)value; break; 
						case "Documento" : this.str.Documento = (string)value; break; 
						case "Codigo" : this.str.Codigo = (string)value; break; 
						case "Nombre" : this.str.Nombre = (string)value; break; 
						case "TipoOpera" : this.str.TipoOpera = (string)value; break; 
						case "TipoDoc" : this.str.TipoDoc = (string)value; break; 
						case "IdEntrada" : this.str.IdEntrada = (string)value; break; 
						case "Tipo" : this.str.Tipo = (string)value; break; 
						case "IdDoc" : this.str.IdDoc = (string)value; break; 
					}
				else
					switch (name)
					{
						// Non-string values are assigned only when the runtime type name matches
						// exactly; otherwise nothing is written and no error is raised, so a long
						// 5 for Cajas or an int for a string column like Almacen leaves the column
						// unchanged.
						case "CantLote":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CantLote = (System.Decimal?)value;
							break;
						case "Cajas":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Cajas = (System.Int32?)value;
							break;
						case "FecCad":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FecCad = (System.DateTime?)value;
							break;
						case "Fecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
							break;
						case "IdEntrada":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdEntrada = (System.Int32?)value;
							break;
						case "Tipo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Tipo = (System.Int32?)value;
							break;
						case "IdDoc":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDoc = (System.Int32?)value;
							break;
					}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;		
			}
			else
			{
				// The name is unknown to both the metadata and the row's table, so a plain
				// Exception carries the name back to the caller.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		/// <summary>
		/// Maps to 'ERP_Vista_Vida_Lote_Simple'.almacen
		/// </summary>
		virtual public System.String Almacen
		{
			get
			{
				// Each typed property reads and writes by the view's column name, which can differ
				// from the property name in spelling and case ("almacen" here), so the string must
				// match the view column exactly.
				return base.GetSystemString("almacen");
			}
			
			set
			{
				base.SetSystemString("almacen", value);
			}
		}
		
		/// <summary>
		/// Maps to 'ERP_Vista_Vida_Lote_Simple'.Cod_art
		/// </summary>
		virtual public System.String CodArt
		{
			get
			{
				return base.GetSystemString("Cod_art");
			}
			
			set
			{
				base.SetSystemString("Cod_art", value);
			}
		}
		
		/// <summary>
		/// Maps to 'ERP_Vista_Vida_Lote_Simple'.Des_art
		/// </summary>
		virtual public System.String DesArt
		{
			get
			{
				return base.GetSystemString("Des_art");
			}
			
			set
			{
				base.SetSystemString("Des_art", value);
			}
		}
		
		/// <summary>
		/// Maps to 'ERP_Vista_Vida_Lote_Simple'.Num_Lote
		/// </summary>
		virtual public System.String NumLote
		{
			get
			{
				return base.GetSystemString("Num_Lote");
			}
			
			set
			{
				base.SetSystemString("Num_Lote", value);
			}
		}
		
		/// <summary>
		/// Maps to 'ERP_Vista_Vida_Lote_Simple'.Cant_Lote
		/// </summary>
		virtual public System.Decimal? CantLote
		{
			get
			{
				// Nullable because a view column can hold NULL; a null from the getter means the
				// column is empty, not zero.
				return base.GetSystemDecimal("Cant_Lote");
			}
			
			set
			{
				base.SetSystemDecimal("Cant_Lote", value);
			}
		}
		
		/// <summary>
		/// Maps to 'ERP_Vista_Vida_Lote_Simple'.Ubicacion
		/// </summary>
		virtual public System.String Ubicacion
		{
			get
			{
				return base.GetSystemString("Ubicacion");
			}
			
			set
			{
				base.SetSystemString("Ubicacion", value);
			}
		}
		
		/// <summary>
		/// Maps to 'ERP_Vista_Vida_Lote_Simple'.Cajas
		/// </summary>
		virtual public System.Int32? Cajas
		{
			get
			{
				return base.GetSystemInt32("Cajas");
			}
			
			set
			{
				base.SetSystemInt32("Cajas", value);
			}
		}
		
		/// <summary>
		/// Maps to 'ERP_Vista_Vida_Lote_Simple'.Fec_Cad
		/// </summary>
		virtual public System.DateTime? FecCad
		{
			get
			{
				return base.GetSystemDateTime("Fec_Cad");
			}
			
			set
			{
				base.SetSystemDateTime("Fec_Cad", value);
			}
		}
		
		/// <summary>
		/// Maps to 'ERP_Vista_Vida_Lote_Simple'.Fecha
		/// </summary>
		virtual public System.DateTime? Fecha
		{
			get
			{
				return base.GetSystemDateTime("Fecha");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha", value);
			}
		}
		
		/// <summary>
		/// Maps to 'ERP_Vista_Vida_Lote_Simple'.Documento
		/// </summary>
		virtual public System.String Documento
		{
			get
			{
				return base.GetSystemString("Documento");
			}
			
			set
			{
				base.SetSystemString("Documento", value);
			}
		}
		
		/// <summary>
		/// Maps to 'ERP_Vista_Vida_Lote_Simple'.Codigo
		/// </summary>
		virtual public System.String Codigo
		{
			get
			{
				return base.GetSystemString("Codigo");
			}
			
			set
			{
				base.SetSystemString("Codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to 'ERP_Vista_Vida_Lote_Simple'.Nombre
		/// </summary>
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString("Nombre");
			}
			
			set
			{
				base.SetSystemString("Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to 'ERP_Vista_Vida_Lote_Simple'.Tipo_Opera
		/// </summary>
		virtual public System.String TipoOpera
		{
			get
			{
				return base.GetSystemString("Tipo_Opera");
			}
			
			set
			{
				base.SetSystemString("Tipo_Opera", value);
			}
		}
		
		/// <summary>
		/// Maps to 'ERP_Vista_Vida_Lote_Simple'.Tipo_Doc
		/// </summary>
		virtual public System.String TipoDoc
		{
			get
			{
				return base.GetSystemString("Tipo_Doc");
			}
			
			set
			{
				base.SetSystemString("Tipo_Doc", value);
			}
		}
		
		/// <summary>
		/// Maps to 'ERP_Vista_Vida_Lote_Simple'.IdEntrada
		/// </summary>
		virtual public System.Int32? IdEntrada
		{
			get
			{
				return base.GetSystemInt32("IdEntrada");
			}
			
			set
			{
				base.SetSystemInt32("IdEntrada", value);
			}
		}
		
		/// <summary>
		/// Maps to 'ERP_Vista_Vida_Lote_Simple'.tipo
		/// </summary>
		virtual public System.Int32? Tipo
		{
			get
			{
				// The column is lowercase "tipo" even though the property is Tipo; the query item
				// below uses the same spelling.
				return base.GetSystemInt32("tipo");
			}
			
			set
			{
				base.SetSystemInt32("tipo", value);
			}
		}
		
		/// <summary>
		/// Maps to 'ERP_Vista_Vida_Lote_Simple'.id_doc
		/// </summary>
		virtual public System.Int32? IdDoc
		{
			get
			{
				return base.GetSystemInt32("id_doc");
			}
			
			set
			{
				base.SetSystemInt32("id_doc", value);
			}
		}
		
		#region String Properties

		/// <summary>
		/// The wrapper is created on first access and cached in esstrings, so every call on one
		/// entity returns the same instance.
		/// </summary>
		[BrowsableAttribute( false )]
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
		
		/// <summary>
		/// Gives a text view of every column: getters turn null into String.Empty, and setters turn
		/// null or "" into null and convert any other text with Convert, which uses the current
		/// culture.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpVistaVidaLoteSimple entity)
			{
				this.entity = entity;
			}
			
			public System.String Almacen
			{
				get
				{
					System.String data = entity.Almacen;
					// For string columns ToString returns the same text, so only a null value is
					// changed, into String.Empty.
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Almacen = null;
					else
						entity.Almacen = Convert.ToString(value);
				}
			}
				
			public System.String CodArt
			{
				get
				{
					System.String data = entity.CodArt;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.CodArt = null;
					else
						entity.CodArt = Convert.ToString(value);
				}
			}
				
			public System.String DesArt
			{
				get
				{
					System.String data = entity.DesArt;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.DesArt = null;
					else
						entity.DesArt = Convert.ToString(value);
				}
			}
				
			public System.String NumLote
			{
				get
				{
					System.String data = entity.NumLote;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.NumLote = null;
					else
						entity.NumLote = Convert.ToString(value);
				}
			}
				
			public System.String CantLote
			{
				get
				{
					System.Decimal? data = entity.CantLote;
					// The decimal is formatted with the current culture and keeps its stored
					// scale; 2.50m reads as "2.50", or "2,50" under a culture whose decimal
					// separator is a comma.
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					// Only null or zero-length text counts as empty; " " or "abc" reaches
					// Convert.ToDecimal and throws FormatException.
					if (value == null || value.Length == 0)
						entity.CantLote = null;
					else
						entity.CantLote = Convert.ToDecimal(value);
				}
			}
				
			public System.String Ubicacion
			{
				get
				{
					System.String data = entity.Ubicacion;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Ubicacion = null;
					else
						entity.Ubicacion = Convert.ToString(value);
				}
			}
				
			public System.String Cajas
			{
				get
				{
					System.Int32? data = entity.Cajas;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					// "3" becomes 3, "3.5" throws FormatException, and digits beyond the Int32
					// range throw OverflowException.
					if (value == null || value.Length == 0)
						entity.Cajas = null;
					else
						entity.Cajas = Convert.ToInt32(value);
				}
			}
				
			public System.String FecCad
			{
				get
				{
					System.DateTime? data = entity.FecCad;
					// The text includes both date and time in the current culture's format, so a
					// round trip through this property depends on the culture staying the same.
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					// Convert.ToDateTime parses with the current culture, so "03/04/2020" can mean
					// March 4 or April 3 depending on that culture.
					if (value == null || value.Length == 0)
						entity.FecCad = null;
					else
						entity.FecCad = Convert.ToDateTime(value);
				}
			}
				
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
				
			public System.String Documento
			{
				get
				{
					System.String data = entity.Documento;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Documento = null;
					else
						entity.Documento = Convert.ToString(value);
				}
			}
				
			public System.String Codigo
			{
				get
				{
					System.String data = entity.Codigo;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Codigo = null;
					else
						entity.Codigo = Convert.ToString(value);
				}
			}
				
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Nombre = null;
					else
						entity.Nombre = Convert.ToString(value);
				}
			}
				
			public System.String TipoOpera
			{
				get
				{
					System.String data = entity.TipoOpera;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.TipoOpera = null;
					else
						entity.TipoOpera = Convert.ToString(value);
				}
			}
				
			public System.String TipoDoc
			{
				get
				{
					System.String data = entity.TipoDoc;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.TipoDoc = null;
					else
						entity.TipoDoc = Convert.ToString(value);
				}
			}
				
			public System.String IdEntrada
			{
				get
				{
					System.Int32? data = entity.IdEntrada;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.IdEntrada = null;
					else
						entity.IdEntrada = Convert.ToInt32(value);
				}
			}
				
			public System.String Tipo
			{
				get
				{
					System.Int32? data = entity.Tipo;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Tipo = null;
					else
						entity.Tipo = Convert.ToInt32(value);
				}
			}
				
			public System.String IdDoc
			{
				get
				{
					System.Int32? data = entity.IdDoc;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.IdDoc = null;
					else
						entity.IdDoc = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// The wrapper holds no values of its own; every get and set passes through this back
			/// reference to the owning entity.
			/// </summary>
			private esErpVistaVidaLoteSimple entity;
		}
		#endregion
		/// <summary>
		/// NonSerialized keeps the cached wrapper out of serialized output; after deserialization
		/// the field is null and str creates a new wrapper.
		/// </summary>
		[NonSerialized]
		private esErpVistaVidaLoteSimple.esStrings esstrings;
		
	
		#region Query Logic
		/// <summary>
		/// Wires the query to this entity: its OnLoadDelegate sends the loaded table to
		/// OnQueryLoaded, and it runs on the entity's connection. Without this step a load would
		/// not populate the entity.
		/// </summary>
		protected void InitQuery(esErpVistaVidaLoteSimpleQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection; 
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row count is checked, so zero or one row returns
			// PopulateEntity's result and two or more rows make the load throw.
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1) 
			{
				throw new Exception("esErpVistaVidaLoteSimple can only hold one record of data");
			}
			
			return val;
		}
		#endregion
		

	}



	[Serializable]
	public abstract class esErpVistaVidaLoteSimpleQuery : esDynamicQuery
	{
		/// <summary>
		/// The entity, the collection and this query all take their metadata from
		/// ErpVistaVidaLoteSimpleMetadata.Meta, so column definitions agree across them.
		/// </summary>
		override protected IMetadata Meta 
		{ 
			get 
			{
				return ErpVistaVidaLoteSimpleMetadata.Meta();
			} 
		}	

		
		#region QueryItem
		
		/// <summary>
		/// Each access builds a new esQueryItem bound to this query, carrying the view column name
		/// and its system type for building query expressions.
		/// </summary>
		public esQueryItem Almacen
		{
			get { return new esQueryItem(this, "almacen", esSystemType.String); }
		} 
		
		public esQueryItem CodArt
		{
			get { return new esQueryItem(this, "Cod_art", esSystemType.String); }
		} 
		
		public esQueryItem DesArt
		{
			get { return new esQueryItem(this, "Des_art", esSystemType.String); }
		} 
		
		public esQueryItem NumLote
		{
			get { return new esQueryItem(this, "Num_Lote", esSystemType.String); }
		} 
		
		/// <summary>
		/// Typed as Decimal to match the CantLote entity property, so comparisons against this
		/// column use decimal values.
		/// </summary>
		public esQueryItem CantLote
		{
			get { return new esQueryItem(this, "Cant_Lote", esSystemType.Decimal); }
		} 
		
		public esQueryItem Ubicacion
		{
			get { return new esQueryItem(this, "Ubicacion", esSystemType.String); }
		} 
		
		public esQueryItem Cajas
		{
			get { return new esQueryItem(this, "Cajas", esSystemType.Int32); }
		} 
		
		public esQueryItem FecCad
		{
			get { return new esQueryItem(this, "Fec_Cad", esSystemType.DateTime); }
		} 
		
		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, "Fecha", esSystemType.DateTime); }
		} 
		
		public esQueryItem Documento
		{
			get { return new esQueryItem(this, "Documento", esSystemType.String); }
		} 
		
		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, "Codigo", esSystemType.String); }
		} 
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, "Nombre", esSystemType.String); }
		} 
		
		public esQueryItem TipoOpera
		{
			get { return new esQueryItem(this, "Tipo_Opera", esSystemType.String); }
		} 
		
		public esQueryItem TipoDoc
		{
			get { return new esQueryItem(this, "Tipo_Doc", esSystemType.String); }
		} 
		
		public esQueryItem IdEntrada
		{
			get { return new esQueryItem(this, "IdEntrada", esSystemType.Int32); }
		} 
		
		public esQueryItem Tipo
		{
			get { return new esQueryItem(this, "tipo", esSystemType.Int32); }
		} 
		
		public esQueryItem IdDoc
		{
			get { return new esQueryItem(this, "id_doc", esSystemType.Int32); }
		} 
		
		#endregion
		
	}


	[Serializable]
	[XmlType("ErpVistaVidaLoteSimpleCollection")]
	public class ErpVistaVidaLoteSimpleCollection : esErpVistaVidaLoteSimpleCollection, IEnumerable<ErpVistaVidaLoteSimple>
	{
		#region Static Quick Access Methods
		/// <summary>
		/// Builds a new list and adds each entity reference in enumeration order; an empty
		/// collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpVistaVidaLoteSimple>(ErpVistaVidaLoteSimpleCollection coll)
		{
			List<ErpVistaVidaLoteSimple> list = new List<ErpVistaVidaLoteSimple>();
			
			foreach (ErpVistaVidaLoteSimple emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		#endregion
		
		#region IEnumerable<ErpVistaVidaLoteSimple> Members

		/// <summary>
		/// Wraps the non-generic enumerator and casts with as, so an element of another type would
		/// come out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpVistaVidaLoteSimple> IEnumerable<ErpVistaVidaLoteSimple>.GetEnumerator()
		{
		    IEnumerable enumer =  (IEnumerable)this;
		
		    IEnumerator iterator = enumer.GetEnumerator();
		
		    while ( iterator.MoveNext() )
		    {
		        yield return iterator.Current as ErpVistaVidaLoteSimple;
		    }
		}

		#endregion
		
		override protected IMetadata Meta 
		{ 
			get 
			{
				return ErpVistaVidaLoteSimpleMetadata.Meta();
			} 
		}	
		
		/// <summary>
		/// Shares the cached query field with the Query property; whichever runs first creates and
		/// initializes it, and later calls reuse the same instance.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{			
				this.query = new ErpVistaVidaLoteSimpleQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		// This is a special factory method created for the
		// DynamicQuery Class. The CollectionMetadata is known
		// in the members.
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			// Both factories return the concrete ErpVistaVidaLoteSimple, which the as casts in the
			// enumerator and AddNew expect; any other type would surface there as null.
			return new ErpVistaVidaLoteSimple(row);
		}
		
		// Create a New Object
		override protected esEntity CreateEntity()
		{
			return new ErpVistaVidaLoteSimple();
		}
		
		public override bool LoadAll()
		{
			// Loads every row of the view using dynamic SQL rather than a stored procedure.
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
			
			
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpVistaVidaLoteSimpleQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaVidaLoteSimpleQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query, so the next access to Query or GetDynamicQuery builds a fresh,
		/// newly initialized query without the old criteria.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		
		/// <summary>
		/// Replaces the cached query with the caller's, initializes it, then loads through Query,
		/// which now returns that same instance; it stays cached for later use.
		/// </summary>
		public bool Load(ErpVistaVidaLoteSimpleQuery query)
		{
			this.query = query;			
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region Collection Management functions

		public ErpVistaVidaLoteSimple AddNew()
		{
			// A null result means the base created something other than ErpVistaVidaLoteSimple.
			ErpVistaVidaLoteSimple entity = base.AddNewEntity() as ErpVistaVidaLoteSimple;
			return entity;
		}
		#endregion
		
		/// <summary>
		/// Lazily filled by Query, GetDynamicQuery or Load, and cleared by QueryReset.
		/// </summary>
		private ErpVistaVidaLoteSimpleQuery query;
	}
	
	
	
	
	/// <summary>
	/// Encapsulates the 'ERP_Vista_Vida_Lote_Simple' view 
	/// </summary>

	[Serializable]
	public class ErpVistaVidaLoteSimple : esErpVistaVidaLoteSimple
	{
		public ErpVistaVidaLoteSimple()
		{
		}
	
		/// <summary>
		/// Used by CreateEntityForCollection to wrap a row that is already loaded, instead of
		/// starting with no row.
		/// </summary>
		public ErpVistaVidaLoteSimple(DataRow row)
			: base(row)
		{
		}

		override protected IMetadata Meta 
		{ 
			get 
			{
				return ErpVistaVidaLoteSimpleMetadata.Meta();
			} 
		}
		
		/// <summary>
		/// Overrides the base method, which returns null, creating and initializing the query once
		/// and then returning the cached instance.
		/// </summary>
		override protected esErpVistaVidaLoteSimpleQuery GetDynamicQuery()
		{
			if (this.query == null)
			{			
				this.query = new ErpVistaVidaLoteSimpleQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
			
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpVistaVidaLoteSimpleQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaVidaLoteSimpleQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// After a reset the next Query access builds a new query with no criteria and rewires it
		/// to this entity.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		
		/// <summary>
		/// The caller's query gets this entity's load callback and connection before loading, so
		/// its rows land in this entity; a result of two or more rows throws from OnQueryLoaded.
		/// </summary>
		public bool Load(ErpVistaVidaLoteSimpleQuery query)
		{
			this.query = query;
			
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		private ErpVistaVidaLoteSimpleQuery query;
	}

	[Serializable]
	public class ErpVistaVidaLoteSimpleQuery : esErpVistaVidaLoteSimpleQuery
	{
		public ErpVistaVidaLoteSimpleQuery()
		{
		}
		
		/// <summary>
		/// Stores the alias in es.JoinAlias, so this query's columns can be referred to under that
		/// alias when it is joined into another query.
		/// </summary>
		public ErpVistaVidaLoteSimpleQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

}
