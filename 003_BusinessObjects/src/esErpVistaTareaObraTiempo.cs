using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaTareaObraTiempo : esEntity
	{
		/// <summary>
		/// Created on first use by str; NonSerialized, so after deserialization it is null and str
		/// rebuilds it.
		/// </summary>
		[NonSerialized] private esStrings esstrings;

		virtual protected esErpVistaTareaObraTiempoQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpVistaTareaObraTiempo() 
		{ 		
		}

		public esErpVistaTareaObraTiempo(DataRow row) : base(row) 
		{
		}

		/// <summary>
		/// Applies the keys one by one; an unknown key throws partway through and leaves the keys
		/// already processed set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Creates a row first if the entity has none. A null or string value goes through the
		/// esStrings setters, which parse the text. Any other value is assigned only when its
		/// runtime type exactly matches the column type: SetProperty("Codigo", "5") stores 5, but a
		/// long 5 is ignored.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null also takes this branch, and the esStrings setters turn it into a null
				// property value.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "EmpTareaId":				this.str.EmpTareaId = (string)value; break;							
						case "EmpTareaEmpfk":				this.str.EmpTareaEmpfk = (string)value; break;							
						case "EmpTareaTareaFk":				this.str.EmpTareaTareaFk = (string)value; break;							
						case "EmpTareaTiempo":				this.str.EmpTareaTiempo = (string)value; break;							
						case "EmpTareaFecha":				this.str.EmpTareaFecha = (string)value; break;							
						case "Codigo":				this.str.Codigo = (string)value; break;							
						case "Nombre":				this.str.Nombre = (string)value; break;							
						case "Hora":				this.str.Hora = (string)value; break;							
						case "Doc":				this.str.Doc = (string)value; break;							
						case "EmpTareaPartefk":				this.str.EmpTareaPartefk = (string)value; break;							
						case "Descripcion":				this.str.Descripcion = (string)value; break;	
					
					}
				}
				else
				{
					// The four string columns (Nombre, Hora, Doc, Descripcion) have no case here,
					// so a non-string value for them falls to default and is ignored.
					switch (name)
					{
						case "EmpTareaId":				if (value == null || value.GetType().ToString() == "System.Int32")
												this.EmpTareaId = (System.Int32?)value;
											break;
										
						case "EmpTareaEmpfk":				if (value == null || value.GetType().ToString() == "System.Int32")
												this.EmpTareaEmpfk = (System.Int32?)value;
											break;
										
						case "EmpTareaTareaFk":				if (value == null || value.GetType().ToString() == "System.Int32")
												this.EmpTareaTareaFk = (System.Int32?)value;
											break;
										
						case "EmpTareaTiempo":				if (value == null || value.GetType().ToString() == "System.Decimal")
												this.EmpTareaTiempo = (System.Decimal?)value;
											break;
										
						case "EmpTareaFecha":				if (value == null || value.GetType().ToString() == "System.DateTime")
												this.EmpTareaFecha = (System.DateTime?)value;
											break;
										
						case "Codigo":				if (value == null || value.GetType().ToString() == "System.Int32")
												this.Codigo = (System.Int32?)value;
											break;
										
						case "EmpTareaPartefk":				if (value == null || value.GetType().ToString() == "System.Int32")
												this.EmpTareaPartefk = (System.Int32?)value;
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
				// A name found in neither the metadata nor the row's table throws.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		/// <summary>
		/// Maps to ERP_VISTA_TAREA_OBRA_TIEMPO.emp_tarea_id
		/// </summary>
		virtual public System.Int32? EmpTareaId
		{
			get
			{
				return base.GetSystemInt32(ErpVistaTareaObraTiempoMetadata.ColumnNames.EmpTareaId);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaTareaObraTiempoMetadata.ColumnNames.EmpTareaId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_TAREA_OBRA_TIEMPO.emp_tarea_empfk
		/// </summary>
		virtual public System.Int32? EmpTareaEmpfk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaTareaObraTiempoMetadata.ColumnNames.EmpTareaEmpfk);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaTareaObraTiempoMetadata.ColumnNames.EmpTareaEmpfk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_TAREA_OBRA_TIEMPO.emp_tarea_tarea_fk
		/// </summary>
		virtual public System.Int32? EmpTareaTareaFk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaTareaObraTiempoMetadata.ColumnNames.EmpTareaTareaFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaTareaObraTiempoMetadata.ColumnNames.EmpTareaTareaFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_TAREA_OBRA_TIEMPO.emp_tarea_tiempo
		/// </summary>
		virtual public System.Decimal? EmpTareaTiempo
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaTareaObraTiempoMetadata.ColumnNames.EmpTareaTiempo);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaTareaObraTiempoMetadata.ColumnNames.EmpTareaTiempo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_TAREA_OBRA_TIEMPO.emp_tarea_fecha
		/// </summary>
		virtual public System.DateTime? EmpTareaFecha
		{
			get
			{
				return base.GetSystemDateTime(ErpVistaTareaObraTiempoMetadata.ColumnNames.EmpTareaFecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpVistaTareaObraTiempoMetadata.ColumnNames.EmpTareaFecha, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_TAREA_OBRA_TIEMPO.Codigo
		/// </summary>
		virtual public System.Int32? Codigo
		{
			get
			{
				return base.GetSystemInt32(ErpVistaTareaObraTiempoMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaTareaObraTiempoMetadata.ColumnNames.Codigo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_TAREA_OBRA_TIEMPO.Nombre
		/// </summary>
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString(ErpVistaTareaObraTiempoMetadata.ColumnNames.Nombre);
			}
			
			set
			{
				base.SetSystemString(ErpVistaTareaObraTiempoMetadata.ColumnNames.Nombre, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_TAREA_OBRA_TIEMPO.Hora
		/// </summary>
		virtual public System.String Hora
		{
			get
			{
				return base.GetSystemString(ErpVistaTareaObraTiempoMetadata.ColumnNames.Hora);
			}
			
			set
			{
				base.SetSystemString(ErpVistaTareaObraTiempoMetadata.ColumnNames.Hora, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_TAREA_OBRA_TIEMPO.Doc
		/// </summary>
		virtual public System.String Doc
		{
			get
			{
				return base.GetSystemString(ErpVistaTareaObraTiempoMetadata.ColumnNames.Doc);
			}
			
			set
			{
				base.SetSystemString(ErpVistaTareaObraTiempoMetadata.ColumnNames.Doc, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_TAREA_OBRA_TIEMPO.emp_tarea_partefk
		/// </summary>
		virtual public System.Int32? EmpTareaPartefk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaTareaObraTiempoMetadata.ColumnNames.EmpTareaPartefk);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaTareaObraTiempoMetadata.ColumnNames.EmpTareaPartefk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_TAREA_OBRA_TIEMPO.Descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpVistaTareaObraTiempoMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ErpVistaTareaObraTiempoMetadata.ColumnNames.Descripcion, value);
			}
		}
		
		/// <summary>
		/// One esStrings per entity, created on first access and reused afterwards.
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
		/// Must run before a query loads. Setting OnLoadDelegate routes the loaded DataTable back
		/// to this entity, and the query uses the entity's connection.
		/// </summary>
		protected void InitQuery(esErpVistaTareaObraTiempoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// PopulateEntity runs before the row check, so a table with two rows fills the entity and
		/// then throws.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaTareaObraTiempo can only hold one record of data");
            }
			
			return retVal;
		}

		/// <summary>
		/// Text view of the entity. Getters return "" for null and otherwise the value's
		/// ToString(). Setters store null for null or "" and otherwise convert the text, so bad
		/// text such as "abc" throws FormatException. Out-of-range text such as "3000000000" for an
		/// Int32 column, above 2147483647, throws OverflowException.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaTareaObraTiempo entity)
			{
				this.entity = entity;
			}
			
	
			public System.String EmpTareaId
			{
				get
				{
					System.Int32? data = entity.EmpTareaId;
					// Null and "" map onto each other, so a null value makes a clean round trip as
					// text.
					return data == null ? System.String.Empty : data.Value.ToString();
				}
            
				set
				{
					if(value == null || value.Length == 0)
						entity.EmpTareaId = null;
					else
					{
						entity.EmpTareaId = Convert.ToInt32(value);
					}
				}			
			}
	
			public System.String EmpTareaEmpfk
			{
				get
				{
					System.Int32? data = entity.EmpTareaEmpfk;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
            
				set
				{
					if(value == null || value.Length == 0)
						entity.EmpTareaEmpfk = null;
					else
					{
						entity.EmpTareaEmpfk = Convert.ToInt32(value);
					}
				}			
			}
	
			public System.String EmpTareaTareaFk
			{
				get
				{
					System.Int32? data = entity.EmpTareaTareaFk;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
            
				set
				{
					if(value == null || value.Length == 0)
						entity.EmpTareaTareaFk = null;
					else
					{
						entity.EmpTareaTareaFk = Convert.ToInt32(value);
					}
				}			
			}
	
			public System.String EmpTareaTiempo
			{
				get
				{
					System.Decimal? data = entity.EmpTareaTiempo;
					// ToString here and Convert.ToDecimal in the setter both use the current
					// culture, so the decimal separator in the text depends on that setting.
					return data == null ? System.String.Empty : data.Value.ToString();
				}
            
				set
				{
					if(value == null || value.Length == 0)
						entity.EmpTareaTiempo = null;
					else
					{
						entity.EmpTareaTiempo = Convert.ToDecimal(value);
					}
				}			
			}
	
			public System.String EmpTareaFecha
			{
				get
				{
					System.DateTime? data = entity.EmpTareaFecha;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
            
				set
				{
					if(value == null || value.Length == 0)
						entity.EmpTareaFecha = null;
					else
					{
						// The text is parsed with the current culture's date format.
						entity.EmpTareaFecha = Convert.ToDateTime(value);
					}
				}			
			}
	
			public System.String Codigo
			{
				get
				{
					System.Int32? data = entity.Codigo;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
            
				set
				{
					if(value == null || value.Length == 0)
						entity.Codigo = null;
					else
					{
						entity.Codigo = Convert.ToInt32(value);
					}
				}			
			}
	
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? System.String.Empty : data.ToString();
				}
             
				set
				{
					// An empty string is stored as null, so this view can never leave "" in the
					// property.
					if (value == null || value.Length == 0) 
						entity.Nombre = null;
					else
						entity.Nombre = Convert.ToString(value);
				}			
			}
	
			public System.String Hora
			{
				get
				{
					System.String data = entity.Hora;
					return data == null ? System.String.Empty : data.ToString();
				}
             
				set
				{
					if (value == null || value.Length == 0) 
						entity.Hora = null;
					else
						entity.Hora = Convert.ToString(value);
				}			
			}
	
			public System.String Doc
			{
				get
				{
					System.String data = entity.Doc;
					return data == null ? System.String.Empty : data.ToString();
				}
             
				set
				{
					if (value == null || value.Length == 0) 
						entity.Doc = null;
					else
						entity.Doc = Convert.ToString(value);
				}			
			}
	
			public System.String EmpTareaPartefk
			{
				get
				{
					System.Int32? data = entity.EmpTareaPartefk;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
            
				set
				{
					if(value == null || value.Length == 0)
						entity.EmpTareaPartefk = null;
					else
					{
						entity.EmpTareaPartefk = Convert.ToInt32(value);
					}
				}			
			}
	
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? System.String.Empty : data.ToString();
				}
             
				set
				{
					if (value == null || value.Length == 0) 
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);
				}			
			}
			

			/// <summary>
			/// The entity whose properties every getter and setter here reads or writes.
			/// </summary>
			private esErpVistaTareaObraTiempo entity;
		}
	}
}
