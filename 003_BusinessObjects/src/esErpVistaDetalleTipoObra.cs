/*
 * Abstract base for an entity holding one row of ErpVistaDetalleTipoObra data. Typed nullable
 * properties read and write named columns through the esEntity getters and setters. The nested
 * esStrings view exposes the same values as text and converts text back. SetProperty and
 * SetProperties route values by property name, either to the typed properties or, for strings and
 * null, through that text view. InitQuery links a query to this entity so that OnQueryLoaded fills
 * it from the loaded table and rejects more than one row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaDetalleTipoObra : esEntity
	{
		public esErpVistaDetalleTipoObra()
		{}

		public esErpVistaDetalleTipoObra(DataRow row)
			: base(row)
		{}
		
		/// <summary>
		/// Applies each pair through SetProperty in the dictionary's enumeration order; an unknown
		/// name throws, and pairs applied before it stay applied.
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
			// Creates an empty row first so the typed setters and the row-column fallback below
			// have a row to write to.
			if (this.Row == null) this.AddNew();

			// Lookup is by .NET property name, such as "DetalleId", not by column name, such as
			// "detalle_id".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Strings and null go through the text view, which converts them. Null or ""
				// stores null, "42" stores 42 for an int property and "true" stores true for a
				// boolean. Text that does not parse throws; for example "1" for a boolean raises
				// FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "DetalleId":					
							this.str.DetalleId = (string)value;
							break;						
						case "DetalleDias":					
							this.str.DetalleDias = (string)value;
							break;						
						case "TipoTareaDescripcion":					
							this.str.TipoTareaDescripcion = (string)value;
							break;						
						case "TipoTareaCodigo":					
							this.str.TipoTareaCodigo = (string)value;
							break;						
						case "TipoTareaFinal":					
							this.str.TipoTareaFinal = (string)value;
							break;						
						case "TipoTareaOrden":					
							this.str.TipoTareaOrden = (string)value;
							break;						
						case "TipoTareaActiva":					
							this.str.TipoTareaActiva = (string)value;
							break;						
						case "DetalleTipoObraFk":					
							this.str.DetalleTipoObraFk = (string)value;
							break;						
						case "DetalleTipoTareaFk":					
							this.str.DetalleTipoTareaFk = (string)value;
							break;						
						case "Seleccionado":					
							this.str.Seleccionado = (string)value;
							break;
					}
				}
				else
				{
					// Here a value is assigned only when its runtime type matches exactly, so a
					// long 5 for DetalleId or an int for TipoTareaFinal is silently ignored.
					// TipoTareaDescripcion and TipoTareaCodigo have no case here, so a non-string
					// value for them does nothing.
					switch (name)
					{
						case "DetalleId":					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleId = (System.Int32?)value;
							break;					
						case "DetalleDias":					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleDias = (System.Int32?)value;
							break;					
						case "TipoTareaFinal":					
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.TipoTareaFinal = (System.Boolean?)value;
							break;					
						case "TipoTareaOrden":					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoTareaOrden = (System.Int32?)value;
							break;					
						case "TipoTareaActiva":					
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.TipoTareaActiva = (System.Boolean?)value;
							break;					
						case "DetalleTipoObraFk":					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleTipoObraFk = (System.Int32?)value;
							break;					
						case "DetalleTipoTareaFk":					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleTipoTareaFk = (System.Int32?)value;
							break;					
						case "Seleccionado":					
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Seleccionado = (System.Boolean?)value;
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
				// Reached when the name matches neither a metadata property nor a row column.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Each typed property reads and writes one column by its database name; null means the
		/// column holds no value.
		/// </summary>
		virtual public System.Int32? DetalleId
		{
			get
			{
				return base.GetSystemInt32("detalle_id");
			}
			
			set
			{
				base.SetSystemInt32("detalle_id", value);
			}
		}
		
		virtual public System.Int32? DetalleDias
		{
			get
			{
				return base.GetSystemInt32("detalle_dias");
			}
			
			set
			{
				base.SetSystemInt32("detalle_dias", value);
			}
		}
		
		virtual public System.String TipoTareaDescripcion
		{
			get
			{
				return base.GetSystemString("tipo_tarea_descripcion");
			}
			
			set
			{
				base.SetSystemString("tipo_tarea_descripcion", value);
			}
		}
		
		virtual public System.String TipoTareaCodigo
		{
			get
			{
				return base.GetSystemString("tipo_tarea_codigo");
			}
			
			set
			{
				base.SetSystemString("tipo_tarea_codigo", value);
			}
		}
		
		virtual public System.Boolean? TipoTareaFinal
		{
			get
			{
				return base.GetSystemBoolean("tipo_tarea_final");
			}
			
			set
			{
				base.SetSystemBoolean("tipo_tarea_final", value);
			}
		}
		
		virtual public System.Int32? TipoTareaOrden
		{
			get
			{
				return base.GetSystemInt32("tipo_tarea_orden");
			}
			
			set
			{
				base.SetSystemInt32("tipo_tarea_orden", value);
			}
		}
		
		virtual public System.Boolean? TipoTareaActiva
		{
			get
			{
				return base.GetSystemBoolean("tipo_tarea_activa");
			}
			
			set
			{
				base.SetSystemBoolean("tipo_tarea_activa", value);
			}
		}
		
		virtual public System.Int32? DetalleTipoObraFk
		{
			get
			{
				return base.GetSystemInt32("detalle_tipo_obra_fk");
			}
			
			set
			{
				base.SetSystemInt32("detalle_tipo_obra_fk", value);
			}
		}
		
		virtual public System.Int32? DetalleTipoTareaFk
		{
			get
			{
				return base.GetSystemInt32("detalle_tipo_tarea_fk");
			}
			
			set
			{
				base.SetSystemInt32("detalle_tipo_tarea_fk", value);
			}
		}
		
		/// <summary>
		/// Uses the column name "Seleccionado" with a capital S, unlike the lower-case names used
		/// by the other properties.
		/// </summary>
		virtual public System.Boolean? Seleccionado
		{
			get
			{
				return base.GetSystemBoolean("Seleccionado");
			}
			
			set
			{
				base.SetSystemBoolean("Seleccionado", value);
			}
		}
		
		/// <summary>
		/// Returns null at this level; the concrete entity overrides it to supply its query.
		/// </summary>
		protected virtual esErpVistaDetalleTipoObraQuery GetDynamicQuery()
		{
			return null;
		}

		#region String Properties

		/// <summary>
		/// Created on first access and kept; because the field is not serialized, it is rebuilt on
		/// first access after deserialization.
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

		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Text view over the owning entity. Getters return String.Empty for null, so an empty
		/// value and a missing one read the same. Setters store null for null or "" and otherwise
		/// convert with Convert.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaDetalleTipoObra entity)
			{
				this.entity = entity;
			}

			public System.String DetalleId
			{
				get
				{
					System.Int32? data = entity.DetalleId;
					// For example 7 reads as "7", and null reads as "".
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) entity.DetalleId = null;
					else entity.DetalleId = Convert.ToInt32(value);
				}
			}
			
			public System.String DetalleDias
			{
				get
				{
					System.Int32? data = entity.DetalleDias;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) entity.DetalleDias = null;
					else entity.DetalleDias = Convert.ToInt32(value);
				}
			}
			
			public System.String TipoTareaDescripcion
			{
				get
				{
					System.String data = entity.TipoTareaDescripcion;
					return data == null ? String.Empty : (System.String)data;
				}
				set
				{
					if(value == null || value.Length == 0) entity.TipoTareaDescripcion = null;
					else entity.TipoTareaDescripcion = Convert.ToString(value);
				}
			}
			
			public System.String TipoTareaCodigo
			{
				get
				{
					System.String data = entity.TipoTareaCodigo;
					return data == null ? String.Empty : (System.String)data;
				}
				set
				{
					if(value == null || value.Length == 0) entity.TipoTareaCodigo = null;
					else entity.TipoTareaCodigo = Convert.ToString(value);
				}
			}
			
			public System.String TipoTareaFinal
			{
				get
				{
					System.Boolean? data = entity.TipoTareaFinal;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					// Convert.ToBoolean accepts "True" or "false" in any letter case; any other
					// text throws.
					if(value == null || value.Length == 0) entity.TipoTareaFinal = null;
					else entity.TipoTareaFinal = Convert.ToBoolean(value);
				}
			}
			
			public System.String TipoTareaOrden
			{
				get
				{
					System.Int32? data = entity.TipoTareaOrden;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) entity.TipoTareaOrden = null;
					else entity.TipoTareaOrden = Convert.ToInt32(value);
				}
			}
			
			public System.String TipoTareaActiva
			{
				get
				{
					System.Boolean? data = entity.TipoTareaActiva;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) entity.TipoTareaActiva = null;
					else entity.TipoTareaActiva = Convert.ToBoolean(value);
				}
			}
			
			public System.String DetalleTipoObraFk
			{
				get
				{
					System.Int32? data = entity.DetalleTipoObraFk;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) entity.DetalleTipoObraFk = null;
					else entity.DetalleTipoObraFk = Convert.ToInt32(value);
				}
			}
			
			public System.String DetalleTipoTareaFk
			{
				get
				{
					System.Int32? data = entity.DetalleTipoTareaFk;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) entity.DetalleTipoTareaFk = null;
					else entity.DetalleTipoTareaFk = Convert.ToInt32(value);
				}
			}
			
			public System.String Seleccionado
			{
				get
				{
					System.Boolean? data = entity.Seleccionado;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) entity.Seleccionado = null;
					else entity.Seleccionado = Convert.ToBoolean(value);
				}
			}

			private esErpVistaDetalleTipoObra entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Must run before a query loads into this entity: it routes the loaded table to
		/// OnQueryLoaded and gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpVistaDetalleTipoObraQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this method. The row-count check runs
		/// after PopulateEntity, so a result with two rows throws after loading; otherwise
		/// PopulateEntity's result is returned unchanged.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool performRelationships = base.PopulateEntity(table);
			
			if(this.RowCount > 1)
			{
				throw new Exception("esErpVistaDetalleTipoObra can only hold one record of data");
			}
			
			return performRelationships;
		}
		#endregion
		

		
	}
}
