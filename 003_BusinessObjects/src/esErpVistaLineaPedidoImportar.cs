/*
 * Abstract EntitySpaces bases for ErpVistaLineaPedidoImportar: a typed collection, a single-record
 * entity and a query class. Loading is driven by a callback: InitQuery points a query's
 * OnLoadDelegate at OnQueryLoaded and gives it the owner's connection, and when the query runs,
 * the returned DataTable fills the collection or the one entity. The entity exposes twelve fields
 * as typed properties backed by its row, plus an esStrings view that converts each field to and
 * from text. SetProperty routes name and value pairs through one or the other, and the query class
 * offers one esQueryItem per column for building conditions.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpVistaLineaPedidoImportarCollection : esEntityCollection
	{
		public esErpVistaLineaPedidoImportarCollection()
		{
		}
	
		protected override string GetCollectionName()
		{
			return "ErpVistaLineaPedidoImportarCollection";
		}

		#region Query Logic
		/// <summary>
		/// Wires the query so that its results come back through OnQueryLoaded and it uses this
		/// collection's connection.
		/// </summary>
		protected void InitQuery(esErpVistaLineaPedidoImportarQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the returned table and reports true only if at least one row
		/// arrived; an empty table gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
	
		/// <summary>
		/// Framework hook for queries handed in from elsewhere; it wires them the same way as
		/// InitQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaLineaPedidoImportarQuery);
		}
		#endregion
		
		/// <summary>
		/// Typed wrappers over the base attach, detach and combine; the as-casts return null if the
		/// base returns an object of another type.
		/// </summary>
		public virtual ErpVistaLineaPedidoImportar DetachEntity(ErpVistaLineaPedidoImportar entity)
		{
			return base.DetachEntity(entity) as ErpVistaLineaPedidoImportar;
		}
		
		public virtual ErpVistaLineaPedidoImportar AttachEntity(ErpVistaLineaPedidoImportar entity)
		{
			return base.AttachEntity(entity) as ErpVistaLineaPedidoImportar;
		}
		
		public virtual void Combine(ErpVistaLineaPedidoImportarCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// new hides the base indexer so callers get ErpVistaLineaPedidoImportar without casting;
		/// the indexer is read-only.
		/// </summary>
		new public ErpVistaLineaPedidoImportar this[int index]
		{
			get
			{
				return base[index] as ErpVistaLineaPedidoImportar;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaLineaPedidoImportar);
		}
		#region Static Quick Access Methods

		#endregion
	}
	



	[Serializable]
	public abstract class esErpVistaLineaPedidoImportar : esEntity
	{
		#region Custom Methods
		#endregion
		
		/// <summary>
		/// Returns null here; the concrete ErpVistaLineaPedidoImportar overrides it with a lazily
		/// created query.
		/// </summary>
		virtual protected esErpVistaLineaPedidoImportarQuery GetDynamicQuery()
		{
			return null;
		}
	
		public esErpVistaLineaPedidoImportar()
		{
		}
	
		public esErpVistaLineaPedidoImportar(DataRow row)
			: base(row)
		{
		}
		
		#region Set Properties

		/// <summary>
		/// Applies each pair through SetProperty in dictionary order, so when an unknown name
		/// throws, the names set before it keep their new values.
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
			// A setter needs a row, so an entity without one first gets a new blank row.
			if(this.Row == null) this.AddNew();
			
			// The lookup is by property name, such as DtoEuros, not by column name.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the esStrings setters, which map null or empty
				// text to null and parse anything else with the current culture; for example, "3"
				// for Cantidad becomes 3m.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "Codigo": this.str.Codigo = (string)value; break;
						case "Referencia": this.str.Referencia = (string)value; break;
						case "CodBarras": this.str.CodBarras = (string)value; break;
						case "Descripcion": this.str.Descripcion = (string)value; break;
						case "Precio": this.str.Precio = (string)value; break;
						case "Cantidad": this.str.Cantidad = (string)value; break;
						case "Dto1": this.str.Dto1 = (string)value; break;
						case "Dto2": this.str.Dto2 = (string)value; break;
						case "Dto3": this.str.Dto3 = (string)value; break;
						case "Iva": this.str.Iva = (string)value; break;
						case "Destino": this.str.Destino = (string)value; break;
						case "DtoEuros": this.str.DtoEuros = (string)value; break;
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type is exactly
					// System.Decimal, so an Int32 or a Double for Precio leaves the property
					// unchanged without error. String columns have no case here, so a non-string
					// value for them is ignored as well.
					switch (name)
					{
						case "Precio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio = (System.Decimal?)value;
							break;
						
						case "Cantidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Decimal?)value;
							break;
						
						case "Dto1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Dto1 = (System.Decimal?)value;
							break;
						
						case "Dto2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Dto2 = (System.Decimal?)value;
							break;
						
						case "Dto3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Dto3 = (System.Decimal?)value;
							break;
						
						case "Iva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Iva = (System.Decimal?)value;
							break;
						
						case "DtoEuros":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DtoEuros = (System.Decimal?)value;
							break;
					}
				}
			}
			else if(this.Row.Table.Columns.Contains(name))
			{
				// A name with no metadata that still exists as a column in the row's table is
				// written raw; any other name throws.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		
		#region Custom Properties
		#endregion
	
		#region Data Properties

		#region Codigo
	
		/// <summary>
		/// Each data property reads and writes its row column through the base typed accessors; the
		/// decimal properties are nullable, so a missing value reads as null.
		/// </summary>
		virtual public  System.String Codigo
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
		#endregion
		
		#region Referencia
	
		virtual public  System.String Referencia
		{
			get
			{
		
				return base.GetSystemString("Referencia");
		
			}
			
			set
			{
		    	base.SetSystemString("Referencia", value);
			}
		}
		#endregion
		
		#region CodBarras
	
		virtual public  System.String CodBarras
		{
			get
			{
		
				return base.GetSystemString("CodBarras");
		
			}
			
			set
			{
		    	base.SetSystemString("CodBarras", value);
			}
		}
		#endregion
		
		#region Descripcion
	
		virtual public  System.String Descripcion
		{
			get
			{
		
				return base.GetSystemString("Descripcion");
		
			}
			
			set
			{
		    	base.SetSystemString("Descripcion", value);
			}
		}
		#endregion
		
		#region Precio
	
		virtual public  System.Decimal? Precio
		{
			get
			{
		
				return base.GetSystemDecimal("Precio");
		
			}
			
			set
			{
		    	base.SetSystemDecimal("Precio", value);
			}
		}
		#endregion
		
		#region Cantidad
	
		virtual public  System.Decimal? Cantidad
		{
			get
			{
		
				return base.GetSystemDecimal("Cantidad");
		
			}
			
			set
			{
		    	base.SetSystemDecimal("Cantidad", value);
			}
		}
		#endregion
		
		#region Dto1
	
		virtual public  System.Decimal? Dto1
		{
			get
			{
		
				return base.GetSystemDecimal("Dto1");
		
			}
			
			set
			{
		    	base.SetSystemDecimal("Dto1", value);
			}
		}
		#endregion
		
		#region Dto2
	
		virtual public  System.Decimal? Dto2
		{
			get
			{
		
				return base.GetSystemDecimal("Dto2");
		
			}
			
			set
			{
		    	base.SetSystemDecimal("Dto2", value);
			}
		}
		#endregion
		
		#region Dto3
	
		virtual public  System.Decimal? Dto3
		{
			get
			{
		
				return base.GetSystemDecimal("Dto3");
		
			}
			
			set
			{
		    	base.SetSystemDecimal("Dto3", value);
			}
		}
		#endregion
		
		#region Iva
	
		/// <summary>
		/// Uses the column name IVA, while the property, its esStrings counterpart and its
		/// SetProperty key are all Iva.
		/// </summary>
		virtual public  System.Decimal? Iva
		{
			get
			{
		
				return base.GetSystemDecimal("IVA");
		
			}
			
			set
			{
		    	base.SetSystemDecimal("IVA", value);
			}
		}
		#endregion
		
		#region Destino
	
		virtual public  System.String Destino
		{
			get
			{
		
				return base.GetSystemString("Destino");
		
			}
			
			set
			{
		    	base.SetSystemString("Destino", value);
			}
		}
		#endregion
		
		#region DtoEuros
	
		virtual public  System.Decimal? DtoEuros
		{
			get
			{
		
				return base.GetSystemDecimal("DtoEuros");
		
			}
			
			set
			{
		    	base.SetSystemDecimal("DtoEuros", value);
			}
		}
		#endregion
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// Created on first access and kept in esstrings; because that field is not serialized, a
		/// deserialized entity builds a new one here.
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
		/// Text view of the entity. Getters return an empty string for null and otherwise the
		/// value's string form. Setters store null for null or empty text and otherwise convert;
		/// for example, Cantidad = "3" stores 3m and Cantidad = "" clears it. Text that
		/// Convert.ToDecimal cannot parse throws a FormatException.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpVistaLineaPedidoImportar entity)
			{
				this.entity = entity;
			}
			

			public System.String Codigo
			{
				get
				{
					System.String data = entity.Codigo;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
			    	if(value == null || value.Length == 0)
						entity.Codigo = null;
					else
						entity.Codigo = Convert.ToString(value);
				}
			}
				
			public System.String Referencia
			{
				get
				{
					System.String data = entity.Referencia;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
			    	if(value == null || value.Length == 0)
						entity.Referencia = null;
					else
						entity.Referencia = Convert.ToString(value);
				}
			}
				
			public System.String CodBarras
			{
				get
				{
					System.String data = entity.CodBarras;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
			    	if(value == null || value.Length == 0)
						entity.CodBarras = null;
					else
						entity.CodBarras = Convert.ToString(value);
				}
			}
				
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
			    	if(value == null || value.Length == 0)
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);
				}
			}
				
			public System.String Precio
			{
				get
				{
					System.Decimal? data = entity.Precio;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
			    	if(value == null || value.Length == 0)
						entity.Precio = null;
					else
						entity.Precio = Convert.ToDecimal(value);
				}
			}
				
			public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
			    	if(value == null || value.Length == 0)
						entity.Cantidad = null;
					else
						entity.Cantidad = Convert.ToDecimal(value);
				}
			}
				
			public System.String Dto1
			{
				get
				{
					System.Decimal? data = entity.Dto1;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
			    	if(value == null || value.Length == 0)
						entity.Dto1 = null;
					else
						entity.Dto1 = Convert.ToDecimal(value);
				}
			}
				
			public System.String Dto2
			{
				get
				{
					System.Decimal? data = entity.Dto2;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
			    	if(value == null || value.Length == 0)
						entity.Dto2 = null;
					else
						entity.Dto2 = Convert.ToDecimal(value);
				}
			}
				
			public System.String Dto3
			{
				get
				{
					System.Decimal? data = entity.Dto3;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
			    	if(value == null || value.Length == 0)
						entity.Dto3 = null;
					else
						entity.Dto3 = Convert.ToDecimal(value);
				}
			}
				
			public System.String Iva
			{
				get
				{
					System.Decimal? data = entity.Iva;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
			    	if(value == null || value.Length == 0)
						entity.Iva = null;
					else
						entity.Iva = Convert.ToDecimal(value);
				}
			}
				
			public System.String Destino
			{
				get
				{
					System.String data = entity.Destino;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
			    	if(value == null || value.Length == 0)
						entity.Destino = null;
					else
						entity.Destino = Convert.ToString(value);
				}
			}
				
			public System.String DtoEuros
			{
				get
				{
					System.Decimal? data = entity.DtoEuros;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
			    	if(value == null || value.Length == 0)
						entity.DtoEuros = null;
					else
						entity.DtoEuros = Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// The owning entity; every property here reads and writes through it.
			/// </summary>
			private esErpVistaLineaPedidoImportar entity;
		}
		#endregion
		
		#region Query Logic
		
		/// <summary>
		/// Same wiring as the collection's InitQuery, but with the entity's own connection.
		/// </summary>
		protected void InitQuery(esErpVistaLineaPedidoImportarQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first and then rejects a table with more than one row, so a query that
			// matches two records throws instead of keeping one of them.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaLineaPedidoImportar can only hold one record of data");
			}
			
			return dataFound;
		}		
		#endregion
		
		#region Static Quick Access Methods

		#endregion	
		
		#region Private Members
		/// <summary>
		/// NonSerialized keeps the string view out of the serialized state; str recreates it on
		/// demand.
		/// </summary>
		[NonSerialized]
		private esErpVistaLineaPedidoImportar.esStrings esstrings;		
		#endregion
	}
	



	[Serializable]
	abstract public class esErpVistaLineaPedidoImportarQuery : esDynamicQuery
	{
		/// <summary>
		/// Query columns and their types come from the same metadata as the entities.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVistaLineaPedidoImportarMetadata.Meta(); }
		}
		
		#region QueryItem Properties
		
		/// <summary>
		/// Each access builds a new esQueryItem that names the column and its type, to be used when
		/// building query conditions.
		/// </summary>
		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, "Codigo", esSystemType.String); }
		} 
		
		public esQueryItem Referencia
		{
			get { return new esQueryItem(this, "Referencia", esSystemType.String); }
		} 
		
		public esQueryItem CodBarras
		{
			get { return new esQueryItem(this, "CodBarras", esSystemType.String); }
		} 
		
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, "Descripcion", esSystemType.String); }
		} 
		
		public esQueryItem Precio
		{
			get { return new esQueryItem(this, "Precio", esSystemType.Decimal); }
		} 
		
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, "Cantidad", esSystemType.Decimal); }
		} 
		
		public esQueryItem Dto1
		{
			get { return new esQueryItem(this, "Dto1", esSystemType.Decimal); }
		} 
		
		public esQueryItem Dto2
		{
			get { return new esQueryItem(this, "Dto2", esSystemType.Decimal); }
		} 
		
		public esQueryItem Dto3
		{
			get { return new esQueryItem(this, "Dto3", esSystemType.Decimal); }
		} 
		
		public esQueryItem Iva
		{
			// Refers to the column IVA, matching the accessor of the Iva entity property.
			get { return new esQueryItem(this, "IVA", esSystemType.Decimal); }
		} 
		
		public esQueryItem Destino
		{
			get { return new esQueryItem(this, "Destino", esSystemType.String); }
		} 
		
		public esQueryItem DtoEuros
		{
			get { return new esQueryItem(this, "DtoEuros", esSystemType.Decimal); }
		} 
		
		#endregion

	}
}
