/*
 * Abstract base for a single-row ErpVistaDetalleProcesos entity. Eight typed nullable properties
 * read and write the entity's DataRow by column name through the base getters and setters. The
 * nested esStrings wrapper shows the same values as text and parses text back. SetProperty chooses
 * between the typed and text paths according to the value's runtime type. InitQuery wires a query
 * so that its loaded table fills this entity through OnQueryLoaded, which allows at most one row.
 * GetDynamicQuery returns null here and is supplied by the concrete subclass.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaDetalleProcesos : esEntity
	{
		protected virtual esErpVistaDetalleProcesosQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpVistaDetalleProcesos()
		{
		}
		
		#region Initialize With Row
		public esErpVistaDetalleProcesos(DataRow row)
			: base(row)
		{
		}
		#endregion
		
		#region Properties
		
	    /// <summary>
	    /// Each key goes through SetProperty in dictionary order. An unknown key throws and leaves
	    /// earlier keys already written.
	    /// </summary>
	    public override void SetProperties(System.Collections.IDictionary values)
	    {
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// If no row exists yet, AddNew creates one so every branch has a row to write. Property
		/// names known to the metadata are dispatched by value type. Unknown names are written
		/// straight into the DataRow when its table has a column of that name; otherwise the method
		/// throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{			
				// Null and strings go through the str wrapper, which parses text. For example, "3"
				// sets Estado to 3, "2.5" sets Tiempo to 2.5, and null or "" clears the value.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{

				
						case "IdDetalle":		str.IdDetalle = (string)value; break;
						case "ProcesoFk":		str.ProcesoFk = (string)value; break;
						case "OrdenFk":			str.OrdenFk = (string)value; break;
						case "Descripcion":		str.Descripcion = (string)value; break;
						case "Operario":		str.Operario = (string)value; break;
						case "Estado":			str.Estado = (string)value; break;
						case "Nombre":			str.Nombre = (string)value; break;
						case "Tiempo":			str.Tiempo = (string)value; break;

						default:
							break;
					}
				}
				else
				{
					// Use the strongly typed property
					switch (name)
					{						
						case "IdDetalle":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDetalle = (System.Nullable<System.Int32>)value;
							break;
						case "ProcesoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProcesoFk = (System.Nullable<System.Int32>)value;
							break;
						case "OrdenFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenFk = (System.Nullable<System.Int32>)value;
							break;
						case "Operario":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Operario = (System.Nullable<System.Int32>)value;
							break;
						case "Estado":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Estado = (System.Nullable<System.Int32>)value;
							break;
						// Tiempo accepts only a boxed Decimal. A double such as 1.5 is not applied
						// and the row keeps its old value, so callers holding a double must
						// convert it or pass it as text.
						case "Tiempo":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Tiempo = (System.Nullable<System.Decimal>)value;
							break;

						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Set the value in the object's Row
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion

		#region Columns

		/// <summary>
		/// Each property reads or writes its column through ColumnNames, so this one uses
		/// "id_detalle" rather than the property name.
		/// </summary>
		public virtual System.Nullable<System.Int32> IdDetalle
		{
			get
			{
				return this.GetSystemInt32(ErpVistaDetalleProcesosMetadata.ColumnNames.IdDetalle); 
			}
			set
			{
				this.SetSystemInt32(ErpVistaDetalleProcesosMetadata.ColumnNames.IdDetalle, value);
			}
		}
	
		public virtual System.Nullable<System.Int32> ProcesoFk
		{
			get
			{
				return this.GetSystemInt32(ErpVistaDetalleProcesosMetadata.ColumnNames.ProcesoFk); 
			}
			set
			{
				this.SetSystemInt32(ErpVistaDetalleProcesosMetadata.ColumnNames.ProcesoFk, value);
			}
		}
	
		public virtual System.Nullable<System.Int32> OrdenFk
		{
			get
			{
				return this.GetSystemInt32(ErpVistaDetalleProcesosMetadata.ColumnNames.OrdenFk); 
			}
			set
			{
				this.SetSystemInt32(ErpVistaDetalleProcesosMetadata.ColumnNames.OrdenFk, value);
			}
		}
	
		public virtual System.String Descripcion
		{
			get
			{
				return this.GetSystemString(ErpVistaDetalleProcesosMetadata.ColumnNames.Descripcion); 
			}
			set
			{
				this.SetSystemString(ErpVistaDetalleProcesosMetadata.ColumnNames.Descripcion, value);
			}
		}
	
		public virtual System.Nullable<System.Int32> Operario
		{
			get
			{
				return this.GetSystemInt32(ErpVistaDetalleProcesosMetadata.ColumnNames.Operario); 
			}
			set
			{
				this.SetSystemInt32(ErpVistaDetalleProcesosMetadata.ColumnNames.Operario, value);
			}
		}
	
		public virtual System.Nullable<System.Int32> Estado
		{
			get
			{
				return this.GetSystemInt32(ErpVistaDetalleProcesosMetadata.ColumnNames.Estado); 
			}
			set
			{
				this.SetSystemInt32(ErpVistaDetalleProcesosMetadata.ColumnNames.Estado, value);
			}
		}
	
		public virtual System.String Nombre
		{
			get
			{
				return this.GetSystemString(ErpVistaDetalleProcesosMetadata.ColumnNames.Nombre); 
			}
			set
			{
				this.SetSystemString(ErpVistaDetalleProcesosMetadata.ColumnNames.Nombre, value);
			}
		}
	
		/// <summary>
		/// Exposed as Decimal although the metadata marks the column as Double and maps it to SQL
		/// float.
		/// </summary>
		public virtual System.Nullable<System.Decimal> Tiempo
		{
			get
			{
				return this.GetSystemDecimal(ErpVistaDetalleProcesosMetadata.ColumnNames.Tiempo); 
			}
			set
			{
				this.SetSystemDecimal(ErpVistaDetalleProcesosMetadata.ColumnNames.Tiempo, value);
			}
		}

		#endregion
		
		#region String Properties

		/// <summary>
		/// Created on first access and reused. Its field is NonSerialized, so a deserialized entity
		/// rebuilds it here on demand.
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
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaDetalleProcesos entity)
			{
				this.entity = entity;
			}
			public System.String IdDetalle
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdDetalle;
					// Null reads back as an empty string, so text callers see "" for a missing
					// IdDetalle.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Null or "" clears the value. Convert.ToInt32 throws FormatException for text
					// such as "x1" and OverflowException for numbers outside the Int32 range.
					entity.IdDetalle = (value == null || value == String.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			public System.String ProcesoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ProcesoFk;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.ProcesoFk = (value == null || value == String.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			public System.String OrdenFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.OrdenFk;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.OrdenFk = (value == null || value == String.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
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
					// Empty text is stored as null, so "" written here reads back as "" through
					// this wrapper while the row holds null.
					entity.Descripcion = (value == null || value == String.Empty) ? (System.String)null : Convert.ToString(value);
				}
			}
			public System.String Operario
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Operario;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.Operario = (value == null || value == String.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			public System.String Estado
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Estado;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.Estado = (value == null || value == String.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.Nombre = (value == null || value == String.Empty) ? (System.String)null : Convert.ToString(value);
				}
			}
			public System.String Tiempo
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Tiempo;
					// Convert.ToString formats the decimal using the current culture, so the
					// decimal separator depends on the thread's culture.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Convert.ToDecimal parses using the current culture, so "2,5" and "2.5" can
					// give different results, or fail, depending on the thread's culture. Empty
					// text clears the value.
					entity.Tiempo = (value == null || value == String.Empty) ? (System.Nullable<System.Decimal>)null : Convert.ToDecimal(value);
				}
			}

			private esErpVistaDetalleProcesos entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Must run before the query loads. It routes the returned DataTable to OnQueryLoaded and
		/// gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpVistaDetalleProcesosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
	
        [DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaDetalleProcesos can only hold one record of data");
			}
			
			return val;
		}
		#endregion
		
		[NonSerialized]
		private esErpVistaDetalleProcesos.esStrings esstrings;
	}
}
