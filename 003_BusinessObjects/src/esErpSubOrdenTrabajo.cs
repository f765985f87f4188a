/*
 * Abstract base for the ERP_SUB_ORDEN_TRABAJO entity, which holds one row. Typed Int32? properties
 * read and write the row by column name, the str accessor exposes the same values as text, and
 * SetProperty assigns values by property name. LoadByPrimaryKey runs either a dynamic query or the
 * load-by-key stored procedure. A dynamic query from GetDynamicQuery is wired through InitQuery,
 * so its result comes back through OnQueryLoaded, which fills this entity and rejects results with
 * more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpSubOrdenTrabajo : esEntity
	{
		#region Query Logic
		/// <summary>
		/// The base returns null; the dynamic load path depends on a subclass overriding this.
		/// </summary>
		protected virtual esErpSubOrdenTrabajoQuery GetDynamicQuery()
		{		
			return null;
		}
		#endregion

		public esErpSubOrdenTrabajo()
		{
		}

		public esErpSubOrdenTrabajo(DataRow row)
			: base(row)
		{
		}

		#region LoadBy...
		
		public virtual bool LoadByPrimaryKey(System.Int32 idSuborden)
		{
			// The path follows the connection's configured access type; any value other than
			// DynamicSQL uses the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idSuborden);
			else
				return LoadByPrimaryKeyStoredProcedure(idSuborden);		
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idSuborden)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idSuborden);
			else
				return LoadByPrimaryKeyStoredProcedure(idSuborden);		
		}

		
		private bool LoadByPrimaryKeyDynamic(System.Int32 idSuborden)
		{
			// Adds an equality condition on the key to the entity's query and loads it; the rows
			// arrive through OnQueryLoaded.
			esErpSubOrdenTrabajoQuery query = this.GetDynamicQuery();		
			query.Where(query.IdSuborden == idSuborden);		
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idSuborden)
		{
			esParameters parms = new esParameters();
			
			// The parameter name is the database column name id_suborden.
			parms.Add("id_suborden", idSuborden);
			
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

				
		#region Properties


		public override void SetProperties(IDictionary values)
		{
			// Each pair goes through SetProperty in the dictionary's enumeration order; if one
			// throws, earlier assignments stay applied.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// A blank entity gets a new row first, so the assignment has a row to write into.
			if (base.Row == null) base.AddNew();
			
			esColumnMetadata colMetadata = this.Meta.Columns.FindByPropertyName(name);
			if (colMetadata != null)
			{
				// Null and text go through the str accessors, which parse text. For example, "42"
				// on Medida becomes 42, and null or "" becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strong type property
					switch (name)
					{
						case "IdSuborden": this.str.IdSuborden = (string)value; break;							
						case "LineaDocFk": this.str.LineaDocFk = (string)value; break;							
						case "Medida": this.str.Medida = (string)value; break;							
						case "MovFk": this.str.MovFk = (string)value; break;							
						case "Tipo": this.str.Tipo = (string)value; break;							
						case "Cantidad": this.str.Cantidad = (string)value; break;							
						case "TipoDoc": this.str.TipoDoc = (string)value; break;							
					}
				}
				else
				{
					// Non-text values are written only when their runtime type is exactly
					// System.Int32; any other type, such as a long 42L, falls through and leaves
					// the property unchanged.
					switch (name)
					{
						case "IdSuborden":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdSuborden = (System.Int32?)value;
							break;
						
						case "LineaDocFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaDocFk = (System.Int32?)value;
							break;
						
						case "Medida":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Medida = (System.Int32?)value;
							break;
						
						case "MovFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovFk = (System.Int32?)value;
							break;
						
						case "Tipo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Tipo = (System.Int32?)value;
							break;
						
						case "Cantidad":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Cantidad = (System.Int32?)value;
							break;
						
						case "TipoDoc":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoDoc = (System.Int32?)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (base.Row.Table.Columns.Contains(name))
			{
				// A name outside the metadata can still be set when the row's table has such a
				// column; the raw value is written without conversion.
				base.Row[name] = value;
			}
			else
			{
				// Names found neither in the metadata nor in the row's table are rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		/// <summary>
		/// Maps to ERP_SUB_ORDEN_TRABAJO.id_suborden
		/// </summary>
		virtual public System.Int32? IdSuborden
		{
			get
			{
				return base.GetSystemInt32(ErpSubOrdenTrabajoMetadata.ColumnNames.IdSuborden);
			}
			
			set
			{
				// Values are stored in the row under the database column name; ApplyPostSaveKeys
				// in the subclass reads this key for child rows.
				base.SetSystemInt32(ErpSubOrdenTrabajoMetadata.ColumnNames.IdSuborden, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_SUB_ORDEN_TRABAJO.linea_doc_fk
		/// </summary>
		virtual public System.Int32? LineaDocFk
		{
			get
			{
				return base.GetSystemInt32(ErpSubOrdenTrabajoMetadata.ColumnNames.LineaDocFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpSubOrdenTrabajoMetadata.ColumnNames.LineaDocFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_SUB_ORDEN_TRABAJO.medida
		/// </summary>
		virtual public System.Int32? Medida
		{
			get
			{
				return base.GetSystemInt32(ErpSubOrdenTrabajoMetadata.ColumnNames.Medida);
			}
			
			set
			{
				base.SetSystemInt32(ErpSubOrdenTrabajoMetadata.ColumnNames.Medida, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_SUB_ORDEN_TRABAJO.mov_fk
		/// </summary>
		virtual public System.Int32? MovFk
		{
			get
			{
				return base.GetSystemInt32(ErpSubOrdenTrabajoMetadata.ColumnNames.MovFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpSubOrdenTrabajoMetadata.ColumnNames.MovFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_SUB_ORDEN_TRABAJO.tipo
		/// </summary>
		virtual public System.Int32? Tipo
		{
			get
			{
				return base.GetSystemInt32(ErpSubOrdenTrabajoMetadata.ColumnNames.Tipo);
			}
			
			set
			{
				base.SetSystemInt32(ErpSubOrdenTrabajoMetadata.ColumnNames.Tipo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_SUB_ORDEN_TRABAJO.cantidad
		/// </summary>
		virtual public System.Int32? Cantidad
		{
			get
			{
				return base.GetSystemInt32(ErpSubOrdenTrabajoMetadata.ColumnNames.Cantidad);
			}
			
			set
			{
				base.SetSystemInt32(ErpSubOrdenTrabajoMetadata.ColumnNames.Cantidad, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_SUB_ORDEN_TRABAJO.tipo_doc
		/// </summary>
		virtual public System.Int32? TipoDoc
		{
			get
			{
				return base.GetSystemInt32(ErpSubOrdenTrabajoMetadata.ColumnNames.TipoDoc);
			}
			
			set
			{
				base.SetSystemInt32(ErpSubOrdenTrabajoMetadata.ColumnNames.TipoDoc, value);
			}
		}
		#endregion
		
		#region String Properties
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first use. The field is not serialized, so after deserialization this
				// rebuilds it.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpSubOrdenTrabajo entity)
			{
				this.entity = entity;
			}
			
	
			public System.String IdSuborden
			{
				get
				{
					System.Int32? data = entity.IdSuborden;
					// A null column reads as an empty string, which the setter maps back to null.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty or null text clears the column. Other text goes through
					// Convert.ToInt32, which throws FormatException for non-numeric text and
					// OverflowException past the Int32 range, for example "3000000000".
					if (value == null || value.Length == 0) 
						this.entity.IdSuborden = null;
					else
						this.entity.IdSuborden = Convert.ToInt32(value);
				}
			}
	
			public System.String LineaDocFk
			{
				get
				{
					System.Int32? data = entity.LineaDocFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						this.entity.LineaDocFk = null;
					else
						this.entity.LineaDocFk = Convert.ToInt32(value);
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
					if (value == null || value.Length == 0) 
						this.entity.Medida = null;
					else
						this.entity.Medida = Convert.ToInt32(value);
				}
			}
	
			public System.String MovFk
			{
				get
				{
					System.Int32? data = entity.MovFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						this.entity.MovFk = null;
					else
						this.entity.MovFk = Convert.ToInt32(value);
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
					if (value == null || value.Length == 0) 
						this.entity.Tipo = null;
					else
						this.entity.Tipo = Convert.ToInt32(value);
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
					if (value == null || value.Length == 0) 
						this.entity.Cantidad = null;
					else
						this.entity.Cantidad = Convert.ToInt32(value);
				}
			}
	
			public System.String TipoDoc
			{
				get
				{
					System.Int32? data = entity.TipoDoc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						this.entity.TipoDoc = null;
					else
						this.entity.TipoDoc = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// The entity whose typed properties every string accessor reads and writes.
			/// </summary>
			private esErpSubOrdenTrabajo entity;
		}
		#endregion
		
		#region Query Builder
		
		protected void InitQuery(esErpSubOrdenTrabajoQuery query)
		{
			// The query reports its rows back to this entity and runs on the entity's own
			// connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the count check, so a multi-row result throws after
			// the data is already loaded; a single row or none passes and returns the populate
			// result.
			bool val = this.PopulateEntity(table);
			
			if(this.RowCount > 1)
			{
				throw new Exception("esErpSubOrdenTrabajo can only hold one record of data");
			}
				
			return val;
		}
		#endregion
		
		[NonSerialized]
		private esErpSubOrdenTrabajo.esStrings esstrings;
	}
}
