/*
 * Abstract base for ErpOrdenTrabajo, providing typed accessors for its nine columns stored in the
 * underlying DataRow, a string view of the same columns, primary-key loading and name-based
 * property setting. Setters of the four foreign-key columns clear the matching cached parent
 * fields, which the derived class fills lazily, so a changed key forces a reload. Loading goes
 * either through a dynamic query from the overridable GetDynamicQuery or through a stored
 * procedure, depending on the SqlAccessType. A query wired by InitQuery hands its result to
 * OnQueryLoaded, which rejects more than one row.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data.Common;
using System.ComponentModel;
using System.Diagnostics;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpOrdenTrabajo : esEntity
	{
		/// <summary>
		/// Cached parent objects shared with the derived class's lazy navigation properties; the
		/// key setters below reset them to null.
		/// </summary>
		[CLSCompliant(false)] protected internal ErpObrMaestroEmpleados _UpToErpObrMaestroEmpleadosByOperario;
		[CLSCompliant(false)] protected internal ErpPedidoClienteLineas _UpToErpPedidoClienteLineasByPedLineaTableroFk;
		[CLSCompliant(false)] protected internal ErpPrioridadParte _UpToErpPrioridadParteByPrioridadFk;
		[CLSCompliant(false)] protected internal ErpSeccionesOt _UpToErpSeccionesOtBySeccionFk;

		/// <summary>
		/// Returns null here; a subclass must override it before LoadByPrimaryKey can use dynamic
		/// SQL.
		/// </summary>
		protected virtual esErpOrdenTrabajoQuery GetDynamicQuery()
		{
			return null;		
		}

		public esErpOrdenTrabajo()
		{
		}
		
		public esErpOrdenTrabajo(DataRow row) : base(row)
		{
		}
		
		public virtual bool LoadByPrimaryKey(int idOrden)
		{
			// The access type comes from the entity's connection; the overload below lets the
			// caller choose per call.
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idOrden);
			else
				return LoadByPrimaryKeyStoredProcedure(idOrden);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int idOrden)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idOrden);
			else
				return LoadByPrimaryKeyStoredProcedure(idOrden);
		}

		private bool LoadByPrimaryKeyDynamic(int idOrden)
		{
			// Filters on id_orden and returns whatever the query's Load reports.
			esErpOrdenTrabajoQuery query = GetDynamicQuery();
			query.Where(query.IdOrden == idOrden);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int idOrden)
		{
			// The procedure name comes from es.spLoadByPrimaryKey, and the key is passed as
			// parameter id_orden.
			esParameters parms = new esParameters();
			parms.Add("id_orden", idOrden);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Applies each dictionary key in enumeration order through SetProperty, so an unknown name
		/// throws after earlier entries are already set.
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
			// An entity with no row gets a new one first, so calling this on an empty entity
			// starts an added record.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through the esStrings view, which parses text and maps null
				// or empty text to null; for example "12" sets SeccionFk to 12.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "IdOrden": this.str.IdOrden = (string)value; break;							
						case "SeccionFk": this.str.SeccionFk = (string)value; break;							
						case "Estado": this.str.Estado = (string)value; break;							
						case "PrioridadFk": this.str.PrioridadFk = (string)value; break;							
						case "Fecha": this.str.Fecha = (string)value; break;							
						case "Operario": this.str.Operario = (string)value; break;							
						case "SubOrdenFk": this.str.SubOrdenFk = (string)value; break;							
						case "PedLineaTableroFk": this.str.PedLineaTableroFk = (string)value; break;							
						case "IdVirtual": this.str.IdVirtual = (string)value; break;
					}
				}
				else
				{
					// Typed values are assigned only when their runtime type is exactly Int32, or
					// DateTime for Fecha.
					switch (name)
					{
						case "IdOrden":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdOrden = (System.Int32?)value;
							break;
						
						case "SeccionFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.SeccionFk = (System.Int32?)value;
							break;
						
						case "Estado":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Estado = (System.Int32?)value;
							break;
						
						case "PrioridadFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PrioridadFk = (System.Int32?)value;
							break;
						
						case "Fecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
							break;
						
						case "Operario":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Operario = (System.Int32?)value;
							break;
						
						case "SubOrdenFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.SubOrdenFk = (System.Int32?)value;
							break;
						
						case "PedLineaTableroFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedLineaTableroFk = (System.Int32?)value;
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
		/// Each property reads or writes one column of the current row by its database column name.
		/// </summary>
		virtual public System.Int32? IdOrden
		{
			get
			{
				return base.GetSystemInt32("id_orden");
			}
			
			set
			{
				base.SetSystemInt32("id_orden", value);
			}
		}
		
		virtual public System.Int32? SeccionFk
		{
			get
			{
				return base.GetSystemInt32("seccion_fk");
			}
			
			set
			{
				// When SetSystemInt32 returns true the cached ErpSeccionesOt is dropped, so the
				// next navigation loads the section for the new key.
				if(base.SetSystemInt32("seccion_fk", value))
				{
					this._UpToErpSeccionesOtBySeccionFk = null;
				}
			}
		}
		
		virtual public System.Int32? Estado
		{
			get
			{
				return base.GetSystemInt32("estado");
			}
			
			set
			{
				base.SetSystemInt32("estado", value);
			}
		}
		
		virtual public System.Int32? PrioridadFk
		{
			get
			{
				return base.GetSystemInt32("prioridad_fk");
			}
			
			set
			{
				// Resets the cached ErpPrioridadParte when SetSystemInt32 returns true.
				if(base.SetSystemInt32("prioridad_fk", value))
				{
					this._UpToErpPrioridadParteByPrioridadFk = null;
				}
			}
		}
		
		virtual public System.DateTime? Fecha
		{
			get
			{
				return base.GetSystemDateTime("fecha");
			}
			
			set
			{
				base.SetSystemDateTime("fecha", value);
			}
		}
		
		virtual public System.Int32? Operario
		{
			get
			{
				return base.GetSystemInt32("operario");
			}
			
			set
			{
				// Resets the cached employee object when SetSystemInt32 returns true, which the
				// derived setter relies on by assigning the key before the cache.
				if(base.SetSystemInt32("operario", value))
				{
					this._UpToErpObrMaestroEmpleadosByOperario = null;
				}
			}
		}
		
		virtual public System.Int32? SubOrdenFk
		{
			get
			{
				return base.GetSystemInt32("sub_orden_fk");
			}
			
			set
			{
				base.SetSystemInt32("sub_orden_fk", value);
			}
		}
		
		virtual public System.Int32? PedLineaTableroFk
		{
			get
			{
				return base.GetSystemInt32("ped_linea_tablero_fk");
			}
			
			set
			{
				// Resets the cached ErpPedidoClienteLineas when SetSystemInt32 returns true.
				if(base.SetSystemInt32("ped_linea_tablero_fk", value))
				{
					this._UpToErpPedidoClienteLineasByPedLineaTableroFk = null;
				}
			}
		}
		
		virtual public System.String IdVirtual
		{
			get
			{
				return base.GetSystemString("id_virtual");
			}
			
			set
			{
				base.SetSystemString("id_virtual", value);
			}
		}

		/// <summary>
		/// Created on first use; its backing field is NonSerialized, so after deserialization a new
		/// view is built on demand.
		/// </summary>
		[Browsable(false)]
		public esErpOrdenTrabajo.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpOrdenTrabajo.esStrings(this);
				}
				return esstrings;
			}
		}

		/// <summary>
		/// Must run on any query that loads into this entity: it routes loaded rows to
		/// OnQueryLoaded and makes the query use this entity's connection.
		/// </summary>
		protected void InitQuery(esErpOrdenTrabajoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[DebuggerNonUserCode()]
		protected bool OnQueryLoaded(DataTable table)		
		{
			// The table is copied into the entity before the count check, so a multi-row result
			// throws only after population.
			bool retVal = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esErpOrdenTrabajo can only hold one record of data");
			}
			return retVal;
		}

		[NonSerialized]			
		private esErpOrdenTrabajo.esStrings esstrings = null;
		
		/// <summary>
		/// String view of every column: getters turn null into an empty string, setters turn null
		/// or empty text into null and otherwise convert with Convert, which throws on text that
		/// does not parse, such as "abc" for an Int32 column.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpOrdenTrabajo entity)
			{
				this.entity = entity;
			}
			
			private esErpOrdenTrabajo entity;

			public System.String IdOrden
			{
				get
				{
					System.Int32? data = entity.IdOrden;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdOrden = null;
					else
						entity.IdOrden = Convert.ToInt32(value);
				}
			}
				
			public System.String SeccionFk
			{
				get
				{
					System.Int32? data = entity.SeccionFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.SeccionFk = null;
					else
						entity.SeccionFk = Convert.ToInt32(value);
				}
			}
				
			public System.String Estado
			{
				get
				{
					System.Int32? data = entity.Estado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Estado = null;
					else
						entity.Estado = Convert.ToInt32(value);
				}
			}
				
			public System.String PrioridadFk
			{
				get
				{
					System.Int32? data = entity.PrioridadFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PrioridadFk = null;
					else
						entity.PrioridadFk = Convert.ToInt32(value);
				}
			}
				
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					// Convert.ToString and Convert.ToDateTime use the current culture, so the text
					// form of Fecha depends on the thread's culture settings.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
				
			public System.String Operario
			{
				get
				{
					System.Int32? data = entity.Operario;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Operario = null;
					else
						entity.Operario = Convert.ToInt32(value);
				}
			}
				
			public System.String SubOrdenFk
			{
				get
				{
					System.Int32? data = entity.SubOrdenFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.SubOrdenFk = null;
					else
						entity.SubOrdenFk = Convert.ToInt32(value);
				}
			}
				
			public System.String PedLineaTableroFk
			{
				get
				{
					System.Int32? data = entity.PedLineaTableroFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PedLineaTableroFk = null;
					else
						entity.PedLineaTableroFk = Convert.ToInt32(value);
				}
			}
				
			public System.String IdVirtual
			{
				get
				{
					System.String data = entity.IdVirtual;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdVirtual = null;
					else
						entity.IdVirtual = Convert.ToString(value);
				}
			}
		}
		
	}
}
