/*
 * Abstract base entity for one detail-table row with columns id, id_cab_fk and relacion, exposed
 * as nullable typed properties and as strings through str. LoadByPrimaryKey uses either the
 * subclass's GetDynamicQuery or the stored procedure named in the metadata, chosen by the
 * connection's access type or by the caller. SetProperty routes name/value pairs to the string
 * setters, the typed setters or straight to the DataRow. OnQueryLoaded, hooked up by InitQuery,
 * fills the entity and allows at most one row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPlantillaImpExpDet : esEntity
	{
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		virtual protected esErpPlantillaImpExpDetQuery GetDynamicQuery()
		{
			// ErpPlantillaImpExpDet overrides this with its cached, wired query, which the dynamic
			// load path filters by Id.
			return null;
		}
		
		public esErpPlantillaImpExpDet()
		{
		}

		public esErpPlantillaImpExpDet(DataRow row) : base(row)
		{
		}

		public virtual bool LoadByPrimaryKey(int id)
		{
			// DynamicSQL on the connection uses a filtered query; any other access type calls the
			// stored procedure.
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpPlantillaImpExpDetQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			// The parameter name matches the id column.
			parms.Add("id", id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}


		#region SetProperties
		
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// An entity with no row gets one first, so SetProperty can build a new record.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null and strings go through str. For example, "15" for IdCabFk becomes 15 and ""
				// becomes null, while non-numeric text throws FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;						
						case "IdCabFk": this.str.IdCabFk = (string)value; break;						
						case "Relacion": this.str.Relacion = (string)value; break;
					
						default:
							break;
					}
				}
				else
				{
					// Only Int32 values are taken for Id and IdCabFk; other types, and any
					// non-string value for Relacion, are ignored without error.
					switch (name)
					{
						case "Id":
							
							if (value == null || System.Type.GetType("System.Int32").IsAssignableFrom(value.GetType()))
								this.Id = (System.Int32?)value;
							break;
						
						case "IdCabFk":
							
							if (value == null || System.Type.GetType("System.Int32").IsAssignableFrom(value.GetType()))
								this.IdCabFk = (System.Int32?)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The name is not a mapped property but is a column of the row's table, so the
				// value goes to the DataRow as given; any other name throws below.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		

		#region Properties
	
		public virtual System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32("id");
			}
			
			set
			{	
				base.SetSystemInt32("id", value);
			}
		}
		
		public virtual System.Int32? IdCabFk
		{
			get
			{
				return base.GetSystemInt32("id_cab_fk");
			}
			
			set
			{	
				base.SetSystemInt32("id_cab_fk", value);
			}
		}
		
		public virtual System.String Relacion
		{
			get
			{
				return base.GetSystemString("relacion");
			}
			
			set
			{	
				base.SetSystemString("relacion", value);
			}
		}
	
		#endregion

		#region String Properties
		
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// Built on first use; the field is NonSerialized, so after deserialization a new
				// wrapper is made here.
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
			public esStrings(esErpPlantillaImpExpDet entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					Int32? data = null;
					
					// An out-of-range number such as "2147483648" throws OverflowException.
					if (value != null && value.Length > 0)
						data = Convert.ToInt32(value);
						
					entity.Id = data;
				}
			}
			
			public System.String IdCabFk
			{
				get
				{
					System.Int32? data = entity.IdCabFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					Int32? data = null;
					
					if (value != null && value.Length > 0)
						data = Convert.ToInt32(value);
						
					entity.IdCabFk = data;
				}
			}
			
			public System.String Relacion
			{
				get
				{
					System.String data = entity.Relacion;
					// Null reads as "", so the string view cannot tell a null Relacion from an
					// empty one.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					String data = null;
					
					if (value != null && value.Length > 0)
						data = Convert.ToString(value);
						
					entity.Relacion = data;
				}
			}
			

			private esErpPlantillaImpExpDet entity;
		}
		#endregion

			
		#region Query Logic
		protected void InitQuery(esErpPlantillaImpExpDetQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Loads through this query report to OnQueryLoaded and use this entity's connection.
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			
			// More than one row throws after PopulateEntity has already run, so a load that
			// matches several rows fails.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpPlantillaImpExpDet can only hold one record of data");
			}
			
			return val;
		}
		#endregion		
		
		[NonSerialized]
		private esErpPlantillaImpExpDet.esStrings esstrings;
	}
}
