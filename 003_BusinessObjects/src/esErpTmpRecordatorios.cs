/*
 * The abstract base for one Erp_Tmp_Recordatorios row. Typed properties read and write named
 * columns through the esEntity getters and setters. The nested esStrings wrapper presents every
 * column as text, and SetProperty routes name and value pairs to one or the other. Loading by
 * primary key runs either the subclass's dynamic query or a stored procedure, chosen by the
 * connection's SqlAccessType or by an explicit argument. A query must go through InitQuery before
 * it loads, so that its table comes back through OnQueryLoaded, which fills the entity and rejects
 * more than one row.
 */
using System;
using System.Collections;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTmpRecordatorios : esEntity
	{
	
		/// <summary>
		/// Created on first access to str and excluded from serialization. After deserialization it
		/// is null and is rebuilt on the next access.
		/// </summary>
		[System.NonSerialized]
		private esErpTmpRecordatorios.esStrings esstrings;
		
		/// <summary>
		/// Returns null here, and LoadByPrimaryKeyDynamic dereferences the result. Dynamic loading
		/// therefore depends on a subclass override; ErpTmpRecordatorios supplies one.
		/// </summary>
		protected virtual esErpTmpRecordatoriosQuery GetDynamicQuery()
		{
			return null;
		}
		
		
		public esErpTmpRecordatorios()
		{
		}
	
		public esErpTmpRecordatorios(DataRow row)
				: base(row)
		{
		}
	
		
		/// <summary>
		/// Any access type other than DynamicSQL, not just stored procedures, takes the stored
		/// procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// The caller chooses the access type instead of reading the connection's setting. Every
		/// value other than DynamicSQL still goes to the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		
		/// <summary>
		/// Adds an equality filter on the Id query item to the subclass's query and then loads it.
		/// The rows reach this entity through the OnQueryLoaded delegate that the subclass set with
		/// InitQuery.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpTmpRecordatoriosQuery query =  this.GetDynamicQuery();
			query.Where(query.Id == id
			           );
			return query.Load();
		}
		
		/// <summary>
		/// Passes the key as a parameter named Id to the procedure named by es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id", id);
			
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region SetProperties
		
		/// <summary>
		/// Applies each key as a property name, in the dictionary's enumeration order. An unknown
		/// name throws from SetProperty, leaving the keys handled before it already applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Creates a row first if the entity has none, so setting a property on a fresh entity
		/// starts a new record.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if(this.Row == null) this.AddNew();
	
			// The name is matched against metadata property names, not column names. If nothing
			// matches, the raw DataRow column name is tried next, and anything else throws.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str wrapper, which parses text into the
				// column's type. For example, "42" for NumRec becomes 42 through Convert.ToInt32.
				// A null value is cast to a null string, which the str setter stores as null. A
				// metadata name missing from this switch is silently skipped.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
								case "Id": this.str.Id = (string)value; break; 							
								case "IdUsuario": this.str.IdUsuario = (string)value; break; 							
								case "NumRec": this.str.NumRec = (string)value; break; 							
								case "FechaInicio": this.str.FechaInicio = (string)value; break; 							
								case "FechaFin": this.str.FechaFin = (string)value; break; 							
								case "Texto": this.str.Texto = (string)value; break; 							
								case "Idcontrato": this.str.Idcontrato = (string)value; break; 							
								case "Empleado": this.str.Empleado = (string)value; break; 							
								case "CreaParte": this.str.CreaParte = (string)value; break; 							
								case "TipoParte": this.str.TipoParte = (string)value; break; 							
								case "Asunto": this.str.Asunto = (string)value; break; 							
								case "IDEvento": this.str.IDEvento = (string)value; break; 							
								case "ClienteCodigo": this.str.ClienteCodigo = (string)value; break; 							
								case "ClienteNombre": this.str.ClienteNombre = (string)value; break; 							
								case "TipoParteNombre": this.str.TipoParteNombre = (string)value; break; 							
								case "DiaSemana": this.str.DiaSemana = (string)value; break; 							
								case "Lugar": this.str.Lugar = (string)value; break; 							
					}
				}
				else
				{
					// A non-string value is assigned only when its runtime type matches the
					// property's type exactly. A long for Id, or a non-string value for a string
					// column such as Texto, falls through without any change or error.
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "IdUsuario":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdUsuario = (System.Int32?)value;
							break;
						
						case "NumRec":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NumRec = (System.Int32?)value;
							break;
						
						case "FechaInicio":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaInicio = (System.DateTime?)value;
							break;
						
						case "FechaFin":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaFin = (System.DateTime?)value;
							break;
						
						case "Idcontrato":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Idcontrato = (System.Int32?)value;
							break;
						
						case "Empleado":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Empleado = (System.Int32?)value;
							break;
						
						case "CreaParte":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CreaParte = (System.Boolean?)value;
							break;
						
						case "TipoParte":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoParte = (System.Int32?)value;
							break;
						
						case "IDEvento":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IDEvento = (System.Int32?)value;
							break;
						
						case "Lugar":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Lugar = (System.Int32?)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A column present in the row but absent from the metadata is written untyped,
				// with no conversion.
				this.Row[name] = value;
			}
			else
			{
				// Reached only when the name matches neither a metadata property nor a row column.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		

						
		/// <summary>
		/// Maps to Erp_Tmp_Recordatorios.Id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				// Property names and column names differ for several fields. For example, NumRec
				// uses Num_rec and Empleado uses empleado; the query items use the same column
				// strings.
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				base.SetSystemInt32("Id", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Tmp_Recordatorios.IdUsuario
		/// </summary>
		virtual public System.Int32? IdUsuario
		{
			get
			{
				return base.GetSystemInt32("IdUsuario");
			}
			
			set
			{
				base.SetSystemInt32("IdUsuario", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Tmp_Recordatorios.Num_rec
		/// </summary>
		virtual public System.Int32? NumRec
		{
			get
			{
				return base.GetSystemInt32("Num_rec");
			}
			
			set
			{
				base.SetSystemInt32("Num_rec", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Tmp_Recordatorios.Fecha_Inicio
		/// </summary>
		virtual public System.DateTime? FechaInicio
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Inicio");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha_Inicio", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Tmp_Recordatorios.Fecha_Fin
		/// </summary>
		virtual public System.DateTime? FechaFin
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Fin");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha_Fin", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Tmp_Recordatorios.Texto
		/// </summary>
		virtual public System.String Texto
		{
			get
			{
				return base.GetSystemString("Texto");
			}
			
			set
			{
				base.SetSystemString("Texto", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Tmp_Recordatorios.Idcontrato
		/// </summary>
		virtual public System.Int32? Idcontrato
		{
			get
			{
				return base.GetSystemInt32("Idcontrato");
			}
			
			set
			{
				base.SetSystemInt32("Idcontrato", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Tmp_Recordatorios.empleado
		/// </summary>
		virtual public System.Int32? Empleado
		{
			get
			{
				return base.GetSystemInt32("empleado");
			}
			
			set
			{
				base.SetSystemInt32("empleado", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Tmp_Recordatorios.Crea_Parte
		/// </summary>
		virtual public System.Boolean? CreaParte
		{
			get
			{
				return base.GetSystemBoolean("Crea_Parte");
			}
			
			set
			{
				base.SetSystemBoolean("Crea_Parte", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Tmp_Recordatorios.Tipo_Parte
		/// </summary>
		virtual public System.Int32? TipoParte
		{
			get
			{
				return base.GetSystemInt32("Tipo_Parte");
			}
			
			set
			{
				base.SetSystemInt32("Tipo_Parte", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Tmp_Recordatorios.Asunto
		/// </summary>
		virtual public System.String Asunto
		{
			get
			{
				return base.GetSystemString("Asunto");
			}
			
			set
			{
				base.SetSystemString("Asunto", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Tmp_Recordatorios.ID_Evento
		/// </summary>
		virtual public System.Int32? IDEvento
		{
			get
			{
				return base.GetSystemInt32("ID_Evento");
			}
			
			set
			{
				base.SetSystemInt32("ID_Evento", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Tmp_Recordatorios.Cliente_codigo
		/// </summary>
		virtual public System.String ClienteCodigo
		{
			get
			{
				return base.GetSystemString("Cliente_codigo");
			}
			
			set
			{
				base.SetSystemString("Cliente_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Tmp_Recordatorios.cliente_nombre
		/// </summary>
		virtual public System.String ClienteNombre
		{
			get
			{
				return base.GetSystemString("cliente_nombre");
			}
			
			set
			{
				base.SetSystemString("cliente_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Tmp_Recordatorios.tipo_parte_nombre
		/// </summary>
		virtual public System.String TipoParteNombre
		{
			get
			{
				return base.GetSystemString("tipo_parte_nombre");
			}
			
			set
			{
				base.SetSystemString("tipo_parte_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Tmp_Recordatorios.dia_semana
		/// </summary>
		virtual public System.String DiaSemana
		{
			get
			{
				return base.GetSystemString("dia_semana");
			}
			
			set
			{
				base.SetSystemString("dia_semana", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Tmp_Recordatorios.lugar
		/// </summary>
		virtual public System.Int32? Lugar
		{
			get
			{
				return base.GetSystemInt32("lugar");
			}
			
			set
			{
				base.SetSystemInt32("lugar", value);
			}
		}
	
		#region String Properties
		
		/// <summary>
		/// Builds one esStrings wrapper bound to this entity on first access, then returns that
		/// same wrapper each time.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esErpTmpRecordatorios.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpTmpRecordatorios.esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Routes the query's loaded table to OnQueryLoaded and gives the query this entity's
		/// connection. The subclasses' Query, GetDynamicQuery and Load all call this before any
		/// load, so results land in this entity.
		/// </summary>
		protected void InitQuery(esErpTmpRecordatoriosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The row count is checked only after PopulateEntity has already run on the table. A
			// two-row result therefore throws after that call rather than before it.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpTmpRecordatorios can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		

		
		#region esStrings Class (Public)
		
		/// <summary>
		/// A text view of the entity. Getters return string.Empty for null and Convert.ToString
		/// otherwise. Setters map null or empty text to null and parse anything else with Convert,
		/// so unparsable text throws FormatException and numbers beyond Int32 throw
		/// OverflowException.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpTmpRecordatorios entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// For example, null or "" sets Id to null, "7" sets 7, and "3000000000" throws
					// OverflowException.
					entity.Id = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String IdUsuario
			{
				get
				{
					System.Int32? data = entity.IdUsuario;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.IdUsuario = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String NumRec
			{
				get
				{
					System.Int32? data = entity.NumRec;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.NumRec = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String FechaInicio
			{
				get
				{
					System.DateTime? data = entity.FechaInicio;
					// Convert.ToString and Convert.ToDateTime both use the current culture, so a
					// date written as text under one culture may not parse back under another.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.FechaInicio = string.IsNullOrEmpty(value) ? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}
			
			public System.String FechaFin
			{
				get
				{
					System.DateTime? data = entity.FechaFin;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.FechaFin = string.IsNullOrEmpty(value) ? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}
			
			public System.String Texto
			{
				get
				{
					System.String data = entity.Texto;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Whitespace-only text is stored as is, because only null and empty text map
					// to null.
					entity.Texto = string.IsNullOrEmpty(value) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String Idcontrato
			{
				get
				{
					System.Int32? data = entity.Idcontrato;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Idcontrato = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String Empleado
			{
				get
				{
					System.Int32? data = entity.Empleado;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Empleado = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String CreaParte
			{
				get
				{
					System.Boolean? data = entity.CreaParte;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any letter case, ignoring
					// surrounding whitespace. Text such as "1" or "yes" throws FormatException.
					entity.CreaParte = string.IsNullOrEmpty(value) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
			
			public System.String TipoParte
			{
				get
				{
					System.Int32? data = entity.TipoParte;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.TipoParte = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String Asunto
			{
				get
				{
					System.String data = entity.Asunto;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Asunto = string.IsNullOrEmpty(value) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String IDEvento
			{
				get
				{
					System.Int32? data = entity.IDEvento;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.IDEvento = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteCodigo
			{
				get
				{
					System.String data = entity.ClienteCodigo;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ClienteCodigo = string.IsNullOrEmpty(value) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String ClienteNombre
			{
				get
				{
					System.String data = entity.ClienteNombre;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ClienteNombre = string.IsNullOrEmpty(value) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String TipoParteNombre
			{
				get
				{
					System.String data = entity.TipoParteNombre;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.TipoParteNombre = string.IsNullOrEmpty(value) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String DiaSemana
			{
				get
				{
					System.String data = entity.DiaSemana;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.DiaSemana = string.IsNullOrEmpty(value) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String Lugar
			{
				get
				{
					System.Int32? data = entity.Lugar;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Lugar = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// The owning entity; every property here reads and writes through it.
			/// </summary>
			private esErpTmpRecordatorios entity;
		}
		#endregion
	}
}
