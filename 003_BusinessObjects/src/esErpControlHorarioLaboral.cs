/*
 * Base entity for a single ErpControlHorarioLaboral record. Typed nullable properties read and
 * write the entity's current DataRow through the base getters and setters, and the nested
 * esStrings view converts each of them to and from text. SetProperty routes a name and value
 * either to that text view or to the typed property, and falls back to raw row columns.
 * LoadByPrimaryKey picks dynamic SQL or a stored procedure. The dynamic path uses the query from
 * GetDynamicQuery, which InitQuery wires to OnQueryLoaded so that a result of more than one row is
 * rejected.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpControlHorarioLaboral : esEntity
	{
		/// <summary>
		/// Created on demand by the str property and marked NonSerialized, so it is null after
		/// deserialization and str simply rebuilds it around the entity.
		/// </summary>
		[System.NonSerialized]
		private esStrings esstrings = null;
		/// <summary>
		/// Returns null at this level, and LoadByPrimaryKeyDynamic uses the result directly. A
		/// subclass must override it before dynamic loading can work; ErpControlHorarioLaboral does
		/// so with a cached, InitQuery-wired query.
		/// </summary>
		protected virtual esErpControlHorarioLaboralQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpControlHorarioLaboral()
		{
		}
	
		public esErpControlHorarioLaboral(DataRow row)
			: base(row)
		{
		}
	
		/// <summary>
		/// Takes the load path from the connection's configured access type. The overload below
		/// lets the caller choose the path instead.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
	
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if(sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
	
		/// <summary>
		/// Filters on Id equal to the key and loads. The loaded table reaches this entity through
		/// OnQueryLoaded, which InitQuery set as the query's load delegate.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpControlHorarioLaboralQuery query = GetDynamicQuery();
			query.Where(query.Id==id);
			return query.Load();
		}
	
		/// <summary>
		/// Passes the key as parameter id to the stored procedure named by es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);
			return Load(esQueryType.SP, this.es.spLoadByPrimaryKey, parms);
		}

		#region SetProperty / GetProperty
	
		/// <summary>
		/// Applies the keys one at a time through SetProperty, so an unknown name throws after the
		/// earlier keys have already been written.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
	
		/// <summary>
		/// Adds a row first when none exists, so setting values on a fresh entity works without an
		/// explicit AddNew.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
	
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str view, which parses the text to the
				// column type. For example, CodEmpleado given "42" becomes 42 through
				// Convert.ToInt32, while "" or null becomes null. A metadata column without a case
				// here is silently skipped.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id":					this.str.Id = (string)value; break;							
						case "CodEmpleado":				this.str.CodEmpleado = (string)value; break;							
						case "NombreEmpleado":				this.str.NombreEmpleado = (string)value; break;							
						case "Fecha":					this.str.Fecha = (string)value; break;							
						case "HoraEntrada":				this.str.HoraEntrada = (string)value; break;							
						case "HoraSalida":				this.str.HoraSalida = (string)value; break;							
						case "Reg":					this.str.Reg = (string)value; break;							
						case "FechaSincronizacionEntrada":				this.str.FechaSincronizacionEntrada = (string)value; break;							
						case "FechaSincronizacionSalida":				this.str.FechaSincronizacionSalida = (string)value; break;						
						default: break;
					}
				}
				else
				{
					// Other values are assigned only when their runtime type matches the column
					// type exactly. A long or a short passed for Id is ignored without error, and
					// NombreEmpleado has no case, so a non-string value for it is ignored too.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "CodEmpleado":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CodEmpleado = (System.Int32?)value;
							break;
						
						case "Fecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
							break;
						
						case "HoraEntrada":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.HoraEntrada = (System.DateTime?)value;
							break;
						
						case "HoraSalida":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.HoraSalida = (System.DateTime?)value;
							break;
						
						case "Reg":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Reg = (System.Int32?)value;
							break;
						
						case "FechaSincronizacionEntrada":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaSincronizacionEntrada = (System.DateTime?)value;
							break;
						
						case "FechaSincronizacionSalida":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaSincronizacionSalida = (System.DateTime?)value;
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
		/// Each typed property reads and writes the current row through the base accessors. The
		/// column is keyed by the name in ErpControlHorarioLaboralMetadata.ColumnNames, and the
		/// nullable type allows a missing value.
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpControlHorarioLaboralMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpControlHorarioLaboralMetadata.ColumnNames.Id, value);
			}
		}
		
		virtual public System.Int32? CodEmpleado
		{
			get
			{
				return base.GetSystemInt32(ErpControlHorarioLaboralMetadata.ColumnNames.CodEmpleado);
			}
			
			set
			{
				base.SetSystemInt32(ErpControlHorarioLaboralMetadata.ColumnNames.CodEmpleado, value);
			}
		}
		
		virtual public System.String NombreEmpleado
		{
			get
			{
				return base.GetSystemString(ErpControlHorarioLaboralMetadata.ColumnNames.NombreEmpleado);
			}
			
			set
			{
				base.SetSystemString(ErpControlHorarioLaboralMetadata.ColumnNames.NombreEmpleado, value);
			}
		}
		
		virtual public System.DateTime? Fecha
		{
			get
			{
				return base.GetSystemDateTime(ErpControlHorarioLaboralMetadata.ColumnNames.Fecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpControlHorarioLaboralMetadata.ColumnNames.Fecha, value);
			}
		}
		
		virtual public System.DateTime? HoraEntrada
		{
			get
			{
				return base.GetSystemDateTime(ErpControlHorarioLaboralMetadata.ColumnNames.HoraEntrada);
			}
			
			set
			{
				base.SetSystemDateTime(ErpControlHorarioLaboralMetadata.ColumnNames.HoraEntrada, value);
			}
		}
		
		virtual public System.DateTime? HoraSalida
		{
			get
			{
				return base.GetSystemDateTime(ErpControlHorarioLaboralMetadata.ColumnNames.HoraSalida);
			}
			
			set
			{
				base.SetSystemDateTime(ErpControlHorarioLaboralMetadata.ColumnNames.HoraSalida, value);
			}
		}
		
		virtual public System.Int32? Reg
		{
			get
			{
				return base.GetSystemInt32(ErpControlHorarioLaboralMetadata.ColumnNames.Reg);
			}
			
			set
			{
				base.SetSystemInt32(ErpControlHorarioLaboralMetadata.ColumnNames.Reg, value);
			}
		}
		
		virtual public System.DateTime? FechaSincronizacionEntrada
		{
			get
			{
				return base.GetSystemDateTime(ErpControlHorarioLaboralMetadata.ColumnNames.FechaSincronizacionEntrada);
			}
			
			set
			{
				base.SetSystemDateTime(ErpControlHorarioLaboralMetadata.ColumnNames.FechaSincronizacionEntrada, value);
			}
		}
		
		virtual public System.DateTime? FechaSincronizacionSalida
		{
			get
			{
				return base.GetSystemDateTime(ErpControlHorarioLaboralMetadata.ColumnNames.FechaSincronizacionSalida);
			}
			
			set
			{
				base.SetSystemDateTime(ErpControlHorarioLaboralMetadata.ColumnNames.FechaSincronizacionSalida, value);
			}
		}
		#endregion

		#region String Properties
		
		/// <summary>
		/// Created on first access and then reused, so every call returns the same view bound to
		/// this entity.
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
		/// Text view over the entity. Getters return String.Empty for null and Convert.ToString
		/// otherwise. Setters turn null or "" into null and otherwise parse with Convert, so
		/// unparsable text such as "abc" for Id throws FormatException and leaves the column
		/// unchanged.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpControlHorarioLaboral entity)
			{
				this.entity = entity;
			}
			public String Id
			{
				get
				{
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
			public String CodEmpleado
			{
				get
				{
					System.Int32? data = entity.CodEmpleado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodEmpleado = null;
					else			
						entity.CodEmpleado = Convert.ToInt32(value);
				}
			}
			public String NombreEmpleado
			{
				get
				{
					System.String data = entity.NombreEmpleado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NombreEmpleado = null;
					else			
						entity.NombreEmpleado = Convert.ToString(value);
				}
			}
			/// <summary>
			/// Dates are formatted and parsed with the current culture. Convert.ToString gives the
			/// general format without fractional seconds, so passing a value back through this text
			/// drops them.
			/// </summary>
			public String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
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
			public String HoraEntrada
			{
				get
				{
					System.DateTime? data = entity.HoraEntrada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.HoraEntrada = null;
					else			
						entity.HoraEntrada = Convert.ToDateTime(value);
				}
			}
			public String HoraSalida
			{
				get
				{
					System.DateTime? data = entity.HoraSalida;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.HoraSalida = null;
					else			
						entity.HoraSalida = Convert.ToDateTime(value);
				}
			}
			public String Reg
			{
				get
				{
					System.Int32? data = entity.Reg;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Reg = null;
					else			
						entity.Reg = Convert.ToInt32(value);
				}
			}
			public String FechaSincronizacionEntrada
			{
				get
				{
					System.DateTime? data = entity.FechaSincronizacionEntrada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaSincronizacionEntrada = null;
					else			
						entity.FechaSincronizacionEntrada = Convert.ToDateTime(value);
				}
			}
			public String FechaSincronizacionSalida
			{
				get
				{
					System.DateTime? data = entity.FechaSincronizacionSalida;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaSincronizacionSalida = null;
					else			
						entity.FechaSincronizacionSalida = Convert.ToDateTime(value);
				}
			}
			private esErpControlHorarioLaboral entity;
		}
		#endregion
		
		/// <summary>
		/// Must run on any query before it loads. It routes the loaded table to OnQueryLoaded and
		/// gives the query the same connection as this entity.
		/// </summary>
		protected void InitQuery(esErpControlHorarioLaboralQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// Populates the entity first and checks the row count afterwards. A query that matches two
		/// rows therefore throws after the entity has already been filled from the table.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retval = base.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpControlHorarioLaboral can only hold one record of data");
			}
			
			return retval;
		}
	}
}
