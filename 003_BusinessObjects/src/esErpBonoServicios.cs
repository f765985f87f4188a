/*
 * Abstract entity for one row with the columns id_bono, parte_fk, contrato_fk, bono_duracion,
 * caducado, fecha and id_linea_parte. A primary-key load runs either a dynamic query or the
 * spLoadByPrimaryKey stored procedure, depending on the access type. Both paths land in
 * OnQueryLoaded, which accepts at most one row. Values can be set through typed properties,
 * through the esStrings view that parses text, or by name through SetProperty. Changing parte_fk
 * or contrato_fk clears the matching cached parent field.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpBonoServicios : esEntity
	{
		/// <summary>
		/// Cached parents for ParteFk and ContratoFk. Each key's setter clears its field when
		/// SetSystemInt32 returns true; nothing in this class fills them.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpPartesAviso _UpToErpPartesAvisoByParteFk;
		
		[CLSCompliant(false)]
		internal protected ErpServicios _UpToErpServiciosByContratoFk;

		public esErpBonoServicios()
		{

		}
	
		public esErpBonoServicios(DataRow row)
			: base(row)
		{
	
		}
	
		#region LoadByPrimaryKey
	
		/// <summary>
		/// Takes the access type from the connection: DynamicSQL filters on IdBono, and anything
		/// else calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 idBono)
		{
			if(es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idBono);
			else
				return LoadByPrimaryKeyStoredProcedure(idBono);
		}
	
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idBono)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idBono);
			else
				return LoadByPrimaryKeyStoredProcedure(idBono);
		}
	
		private bool LoadByPrimaryKeyDynamic(System.Int32 idBono)
		{
			// Uses whatever query an override of GetDynamicQuery returns; this class's own version
			// returns null.
			esErpBonoServiciosQuery query = this.GetDynamicQuery();
	
			query.Where(query.IdBono == idBono);
	
			return query.Load();
		}
	
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idBono)
		{
			esParameters parms = new esParameters();
			// The stored-procedure parameter is named after the column, id_bono.
			parms.Add("id_bono", idBono);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
	
		
		#region Housekeeping methods
		
		virtual protected esErpBonoServiciosQuery GetDynamicQuery()
		{
			return null;
		}
	
		#region esStrings
		/// <summary>
		/// Text view of the typed columns. Null reads as an empty string, and null or empty writes
		/// null. Other text is parsed with Convert under the current culture, so Caducado accepts
		/// "true" or "False", and BonoDuracion reads "1,5" or "1.5" by culture. Unparsable text
		/// throws FormatException.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpBonoServicios entity)
			{
				this.entity = entity;
			}
			
			public System.String IdBono
			{
				get
				{
					System.Int32? data = entity.IdBono;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					 entity.IdBono = value == null || value == System.String.Empty ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
				
			public System.String ParteFk
			{
				get
				{
					System.Int32? data = entity.ParteFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					 entity.ParteFk = value == null || value == System.String.Empty ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
				
			public System.String ContratoFk
			{
				get
				{
					System.Int32? data = entity.ContratoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					 entity.ContratoFk = value == null || value == System.String.Empty ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
				
			public System.String BonoDuracion
			{
				get
				{
					System.Decimal? data = entity.BonoDuracion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					 entity.BonoDuracion = value == null || value == System.String.Empty ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
				
			public System.String Caducado
			{
				get
				{
					System.Boolean? data = entity.Caducado;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					 entity.Caducado = value == null || value == System.String.Empty ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
				
			public System.String Fecha
			{
				get
				{
					// DateTime.ToString uses the current culture, so the text round-trips through
					// the setter only under the same culture.
					System.DateTime? data = entity.Fecha;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					 entity.Fecha = value == null || value == System.String.Empty ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
				
			public System.String IdLineaParte
			{
				get
				{
					System.Int32? data = entity.IdLineaParte;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					 entity.IdLineaParte = value == null || value == System.String.Empty ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			

			private esErpBonoServicios entity;
		}
		
		[NonSerialized]
		private esStrings esstrings;
		#endregion
	
		/// <summary>
		/// Populates the entity from the table a query has loaded.
		/// </summary>
		/// <param name="table"></param>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first, then throws if the load produced more than one row, for example a
			// custom query matching two rows.
			bool retVal = this.PopulateEntity(table);
			
			if(base.RowCount > 1)
			{
				throw new Exception("esErpBonoServicios can only hold one record of data");
			}
				
			return retVal;
		}
	
		/// <summary>
		/// Initializes the instance of <see cref="esErpBonoServiciosQuery"/> 
		/// and sets the <see cref="esDynamicQuery.OnLoadDelegate"/> method.
		/// </summary>
		/// <param name="query">The instance of <see cref="esErpBonoServiciosQuery"/> to initialize.</param>
		protected void InitQuery(esErpBonoServiciosQuery query)
		{
			// Must run before the query loads so results come back to this entity over its
			// connection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
				
		#endregion
		
		public override void SetProperties(IDictionary values)
		{
			// Each entry is applied in turn. A key that throws stops the loop with earlier entries
			// already set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Adds a row first if the entity has none.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and strings use the parsing setters. Other values are assigned only when
				// their runtime type name matches the property exactly, so a double for
				// BonoDuracion or an int for Caducado is skipped without error.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						
						case "IdBono": this.str.IdBono = (string)value; break;
						
						case "ParteFk": this.str.ParteFk = (string)value; break;
						
						case "ContratoFk": this.str.ContratoFk = (string)value; break;
						
						case "BonoDuracion": this.str.BonoDuracion = (string)value; break;
						
						case "Caducado": this.str.Caducado = (string)value; break;
						
						case "Fecha": this.str.Fecha = (string)value; break;
						
						case "IdLineaParte": this.str.IdLineaParte = (string)value; break;
						
						default:
							break;
					}
				}
				else
				{
					switch (name)
					{
						
						case "IdBono":
							
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.IdBono = (System.Int32?)value;
							break;
						
						case "ParteFk":
							
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.ParteFk = (System.Int32?)value;
							break;
						
						case "ContratoFk":
							
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.ContratoFk = (System.Int32?)value;
							break;
						
						case "BonoDuracion":
							
								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.BonoDuracion = (System.Decimal?)value;
							break;
						
						case "Caducado":
							
								if (value == null || value.GetType().ToString() == "System.Boolean")
									this.Caducado = (System.Boolean?)value;
							break;
						
						case "Fecha":
							
								if (value == null || value.GetType().ToString() == "System.DateTime")
									this.Fecha = (System.DateTime?)value;
							break;
						
						case "IdLineaParte":
							
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.IdLineaParte = (System.Int32?)value;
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
	
		#region Properties
	
		/// <summary>
		/// Maps to the id_bono column
		/// </summary>
		virtual public System.Int32? IdBono
		{
			get
			{
				// Column names are written as literals here and must match the table's column
				// names.
				return base.GetSystemInt32("id_bono");
			}
			
			set
			{
				base.SetSystemInt32("id_bono", value);
			}
		}
		
		/// <summary>
		/// Maps to the parte_fk column
		/// </summary>
		virtual public System.Int32? ParteFk
		{
			get
			{
				return base.GetSystemInt32("parte_fk");
			}
			
			set
			{
				// Drops the cached ErpPartesAviso only when SetSystemInt32 returns true.
				if(base.SetSystemInt32("parte_fk", value))
				{
					this._UpToErpPartesAvisoByParteFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to the contrato_fk column
		/// </summary>
		virtual public System.Int32? ContratoFk
		{
			get
			{
				return base.GetSystemInt32("contrato_fk");
			}
			
			set
			{
				// Drops the cached ErpServicios only when SetSystemInt32 returns true.
				if(base.SetSystemInt32("contrato_fk", value))
				{
					this._UpToErpServiciosByContratoFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to the bono_duracion column
		/// </summary>
		virtual public System.Decimal? BonoDuracion
		{
			get
			{
				return base.GetSystemDecimal("bono_duracion");
			}
			
			set
			{
				base.SetSystemDecimal("bono_duracion", value);
			}
		}
		
		/// <summary>
		/// Maps to the caducado column
		/// </summary>
		virtual public System.Boolean? Caducado
		{
			get
			{
				return base.GetSystemBoolean("caducado");
			}
			
			set
			{
				base.SetSystemBoolean("caducado", value);
			}
		}
		
		/// <summary>
		/// Maps to the fecha column
		/// </summary>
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
		
		/// <summary>
		/// Maps to the id_linea_parte column
		/// </summary>
		virtual public System.Int32? IdLineaParte
		{
			get
			{
				return base.GetSystemInt32("id_linea_parte");
			}
			
			set
			{
				base.SetSystemInt32("id_linea_parte", value);
			}
		}
		#endregion

		#region String Properties

		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Built on first access and reused by later calls on this entity.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
	
				return esstrings;
			}
		}
		#endregion
	}
}
