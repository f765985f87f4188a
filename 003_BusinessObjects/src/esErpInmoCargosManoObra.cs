/*
 * Base entity for one row of ERP_INMO_CARGOS_MANO_OBRA, with typed nullable properties over the
 * underlying DataRow. LoadByPrimaryKey picks dynamic SQL or a stored procedure by access type; the
 * dynamic path needs a derived class to override GetDynamicQuery, because this base returns null.
 * SetProperty sends strings and nulls through the esStrings wrapper, which parses text into the
 * column type, and passes other values to the typed properties only on an exact type match. Query
 * results reach the entity through OnQueryLoaded, which rejects results with more than one row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_INMO_CARGOS_MANO_OBRA' table
	/// </summary>

	[Serializable]
	abstract public class esErpInmoCargosManoObra : esEntity
	{
		public esErpInmoCargosManoObra()
		{

		}
		
		public esErpInmoCargosManoObra(DataRow row)
			: base(row)
		{

		}
		
		#region Load Methods
		/// <summary>
		/// Uses the access type configured on the entity's connection; the overload below lets the
		/// caller choose it per call.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else			
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else			
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		
		/// <summary>
		/// Filters on Id alone and returns whatever query.Load reports as its success flag.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{	
			esErpInmoCargosManoObraQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
			
		}
		
		/// <summary>
		/// Passes the key as a parameter named Id to the procedure named by es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id",id);			
			

			return base.Load(esQueryType.ByPrimaryKey, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
			
		#region Recordset, Savable, DataBound Indexers and Properties			
		
		/// <summary>
		/// Applies each key through SetProperty in the dictionary's enumeration order. A name that
		/// is neither a property nor a table column throws, leaving the earlier keys already
		/// applied.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// If no row exists yet, AddNew creates one so the value has somewhere to be stored.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if(this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the esStrings wrapper, which parses text into
				// the column type: "12" for Id becomes 12, while null or an empty string stores
				// null. Text that does not parse makes Convert throw FormatException.
				if(value == null || value.GetType().ToString() == "System.String")	
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break; 						
						case "CodEmp": this.str.CodEmp = (string)value; break; 						
						case "Nombre": this.str.Nombre = (string)value; break; 						
						case "Comentario": this.str.Comentario = (string)value; break; 						
						case "Fecha": this.str.Fecha = (string)value; break; 						
						case "Cantidad": this.str.Cantidad = (string)value; break; 						
						case "Precio": this.str.Precio = (string)value; break; 						
						case "Costo": this.str.Costo = (string)value; break; 						
						case "AlbFk": this.str.AlbFk = (string)value; break; 						
						case "Facturar": this.str.Facturar = (string)value; break; 						
						case "Facturado": this.str.Facturado = (string)value; break; 						
						case "NominaFk": this.str.NominaFk = (string)value; break; 						
						case "InmoFk": this.str.InmoFk = (string)value; break; 						
						case "Unidad": this.str.Unidad = (string)value; break; 						
					}
				}
				else
				{
					// Other values are assigned only when their runtime type matches exactly, so
					// an Int64 5 for Id, or a double for Cantidad, is ignored without error.
					// Nombre and Comentario have no case here, so a non-string value for them
					// reaches default and is ignored too.
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						case "CodEmp":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CodEmp = (System.Int32?)value;
							break;
						
						case "Fecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
							break;
						
						case "Cantidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Decimal?)value;
							break;
						
						case "Precio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio = (System.Decimal?)value;
							break;
						
						case "Costo":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Costo = (System.Decimal?)value;
							break;
						
						case "AlbFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbFk = (System.Int32?)value;
							break;
						
						case "Facturar":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Facturar = (System.Boolean?)value;
							break;
						
						case "Facturado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Facturado = (System.Boolean?)value;
							break;
						
						case "NominaFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NominaFk = (System.Int32?)value;
							break;
						
						case "InmoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.InmoFk = (System.Int32?)value;
							break;
						
						case "Unidad":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Unidad = (System.Int32?)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		
		/// <summary>
		/// Each property reads and writes its column in the current row through the base typed
		/// accessors, keyed by ColumnNames.
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpInmoCargosManoObraMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpInmoCargosManoObraMetadata.ColumnNames.Id, value);
			}
		}
		
		virtual public System.Int32? CodEmp
		{
			get
			{
				return base.GetSystemInt32(ErpInmoCargosManoObraMetadata.ColumnNames.CodEmp);
			}
			
			set
			{
				base.SetSystemInt32(ErpInmoCargosManoObraMetadata.ColumnNames.CodEmp, value);
			}
		}
		
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString(ErpInmoCargosManoObraMetadata.ColumnNames.Nombre);
			}
			
			set
			{
				base.SetSystemString(ErpInmoCargosManoObraMetadata.ColumnNames.Nombre, value);
			}
		}
		
		virtual public System.String Comentario
		{
			get
			{
				return base.GetSystemString(ErpInmoCargosManoObraMetadata.ColumnNames.Comentario);
			}
			
			set
			{
				base.SetSystemString(ErpInmoCargosManoObraMetadata.ColumnNames.Comentario, value);
			}
		}
		
		virtual public System.DateTime? Fecha
		{
			get
			{
				return base.GetSystemDateTime(ErpInmoCargosManoObraMetadata.ColumnNames.Fecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpInmoCargosManoObraMetadata.ColumnNames.Fecha, value);
			}
		}
		
		virtual public System.Decimal? Cantidad
		{
			get
			{
				return base.GetSystemDecimal(ErpInmoCargosManoObraMetadata.ColumnNames.Cantidad);
			}
			
			set
			{
				base.SetSystemDecimal(ErpInmoCargosManoObraMetadata.ColumnNames.Cantidad, value);
			}
		}
		
		virtual public System.Decimal? Precio
		{
			get
			{
				return base.GetSystemDecimal(ErpInmoCargosManoObraMetadata.ColumnNames.Precio);
			}
			
			set
			{
				base.SetSystemDecimal(ErpInmoCargosManoObraMetadata.ColumnNames.Precio, value);
			}
		}
		
		virtual public System.Decimal? Costo
		{
			get
			{
				return base.GetSystemDecimal(ErpInmoCargosManoObraMetadata.ColumnNames.Costo);
			}
			
			set
			{
				base.SetSystemDecimal(ErpInmoCargosManoObraMetadata.ColumnNames.Costo, value);
			}
		}
		
		virtual public System.Int32? AlbFk
		{
			get
			{
				return base.GetSystemInt32(ErpInmoCargosManoObraMetadata.ColumnNames.AlbFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpInmoCargosManoObraMetadata.ColumnNames.AlbFk, value);
			}
		}
		
		virtual public System.Boolean? Facturar
		{
			get
			{
				return base.GetSystemBoolean(ErpInmoCargosManoObraMetadata.ColumnNames.Facturar);
			}
			
			set
			{
				base.SetSystemBoolean(ErpInmoCargosManoObraMetadata.ColumnNames.Facturar, value);
			}
		}
		
		virtual public System.Boolean? Facturado
		{
			get
			{
				return base.GetSystemBoolean(ErpInmoCargosManoObraMetadata.ColumnNames.Facturado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpInmoCargosManoObraMetadata.ColumnNames.Facturado, value);
			}
		}
		
		virtual public System.Int32? NominaFk
		{
			get
			{
				return base.GetSystemInt32(ErpInmoCargosManoObraMetadata.ColumnNames.NominaFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpInmoCargosManoObraMetadata.ColumnNames.NominaFk, value);
			}
		}
		
		virtual public System.Int32? InmoFk
		{
			get
			{
				return base.GetSystemInt32(ErpInmoCargosManoObraMetadata.ColumnNames.InmoFk);
			}
			
			set
			{
				// When the base setter returns true, the cached ErpInmovilizado is cleared so it
				// no longer stands for the previous InmoFk value.
				if(base.SetSystemInt32(ErpInmoCargosManoObraMetadata.ColumnNames.InmoFk, value))
					this._UpToErpInmovilizadoByInmoFk = null;
			}
		}
		
		virtual public System.Int32? Unidad
		{
			get
			{
				return base.GetSystemInt32(ErpInmoCargosManoObraMetadata.ColumnNames.Unidad);
			}
			
			set
			{
				base.SetSystemInt32(ErpInmoCargosManoObraMetadata.ColumnNames.Unidad, value);
			}
		}
		
		/// <summary>
		/// Cache of the related ErpInmovilizado for InmoFk; the InmoFk setter clears it.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpInmovilizado _UpToErpInmovilizadoByInmoFk;
		#endregion

		#region String Properties
		
		#region esStrings
		/// <summary>
		/// Created on first use. Because esstrings is NonSerialized, a deserialized entity starts
		/// with null here and gets a new wrapper on the next read.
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
		/// String view of the entity's properties. Getters turn null into an empty string and
		/// format values with Convert.ToString under the current culture. Setters turn null or
		/// empty text into null, and otherwise parse with Convert, which throws FormatException on
		/// text it cannot read.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpInmoCargosManoObra entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					// An Id of 42 reads as "42" and a null Id reads as an empty string, so through
					// this view null and empty cannot be told apart.
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else 
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String CodEmp
			{
				get
				{
					System.Int32? data = entity.CodEmp;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodEmp = null;
					else 
						entity.CodEmp = Convert.ToInt32(value);
				}
			}
				
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Nombre = null;
					else 
						entity.Nombre = Convert.ToString(value);
				}
			}
				
			public System.String Comentario
			{
				get
				{
					System.String data = entity.Comentario;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Comentario = null;
					else 
						entity.Comentario = Convert.ToString(value);
				}
			}
				
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// Convert.ToDateTime parses with the current culture, so the same day-and-month
				// text can be read as different dates under different cultures.
				set
				{
					if(value == null || value.Length == 0) 
						entity.Fecha = null;
					else 
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
				
			public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// Convert.ToDecimal uses the current culture's separators, so "1,5" becomes 1.5
				// where the comma is the decimal separator, and 15 where it is a group separator.
				set
				{
					if(value == null || value.Length == 0) 
						entity.Cantidad = null;
					else 
						entity.Cantidad = Convert.ToDecimal(value);
				}
			}
				
			public System.String Precio
			{
				get
				{
					System.Decimal? data = entity.Precio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Precio = null;
					else 
						entity.Precio = Convert.ToDecimal(value);
				}
			}
				
			public System.String Costo
			{
				get
				{
					System.Decimal? data = entity.Costo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Costo = null;
					else 
						entity.Costo = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbFk
			{
				get
				{
					System.Int32? data = entity.AlbFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbFk = null;
					else 
						entity.AlbFk = Convert.ToInt32(value);
				}
			}
				
			public System.String Facturar
			{
				get
				{
					System.Boolean? data = entity.Facturar;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// Convert.ToBoolean accepts only "True" or "False", in any letter case and with
				// surrounding spaces; text such as "1" throws FormatException.
				set
				{
					if(value == null || value.Length == 0) 
						entity.Facturar = null;
					else 
						entity.Facturar = Convert.ToBoolean(value);
				}
			}
				
			public System.String Facturado
			{
				get
				{
					System.Boolean? data = entity.Facturado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Facturado = null;
					else 
						entity.Facturado = Convert.ToBoolean(value);
				}
			}
				
			public System.String NominaFk
			{
				get
				{
					System.Int32? data = entity.NominaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NominaFk = null;
					else 
						entity.NominaFk = Convert.ToInt32(value);
				}
			}
				
			public System.String InmoFk
			{
				get
				{
					System.Int32? data = entity.InmoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.InmoFk = null;
					else 
						entity.InmoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String Unidad
			{
				get
				{
					System.Int32? data = entity.Unidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Unidad = null;
					else 
						entity.Unidad = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// The entity this wrapper reads and writes, set once by the constructor.
			/// </summary>
			private esErpInmoCargosManoObra entity;
		}
		#endregion

		#endregion

		#region IHierarchical Members

		#endregion
					
		#region Query Logic
		/// <summary>
		/// Wires a query to this entity: its load callback becomes OnQueryLoaded and it uses the
		/// entity's connection, so the results fill this entity.
		/// </summary>
		protected void InitQuery(esErpInmoCargosManoObraQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity runs before the row-count check, so a multi-row result is already
			// loaded into the entity when the exception is thrown.
			bool val = this.PopulateEntity(table);

			if (base.RowCount > 1)
			{
				throw new Exception("esErpInmoCargosManoObra can only hold one record of data");
			}
			
			return val;
		}
		#endregion
		
		/// <summary>
		/// Overridden by the concrete entity class; LoadByPrimaryKeyDynamic calls this for each key
		/// lookup.
		/// </summary>
		virtual protected esErpInmoCargosManoObraQuery GetDynamicQuery()
		{
			return null;
		}
		
		/// <summary>
		/// Every instance uses the one ErpInmoCargosManoObraMetadata object; SetProperty's
		/// FindByPropertyName lookups go through it.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpInmoCargosManoObraMetadata.Meta();
			}
		}
		
		#region Protected fields
		[NonSerialized]
		private esErpInmoCargosManoObra.esStrings esstrings = null;
		#endregion		
		
	}
}
