/*
 * Abstract base for one ERP_PLANTILLAS row. Typed properties read and write the row's columns
 * through the framework's Get/Set helpers, and a nested esStrings view converts the same values to
 * and from text. LoadByPrimaryKey chooses dynamic SQL or the stored procedure according to the
 * connection's SqlAccessType. The dynamic path needs a subclass to override GetDynamicQuery, and
 * InitQuery wires such a query so that its results come back through OnQueryLoaded, which refuses
 * more than one row. SetProperty routes a named value to the matching typed or string property, or
 * to a raw column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPlantillas : esEntity
	{
		/// <summary>
		/// Excluded from serialization; after deserialization it is null, and str recreates it on
		/// first use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		#region Virtual & Abstract Methods
		
		/// <summary>
		/// Returns null here; LoadByPrimaryKeyDynamic calls Where on the result, so dynamic loading
		/// needs a subclass that overrides this.
		/// </summary>
		protected virtual esErpPlantillasQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion
	
		
		
		#region .str Property - Convenience Property For Setting Values As Strings
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created lazily and then reused, one per entity.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion
		
		
		
		#region Constructors
		public esErpPlantillas()
		{
		}
		
		public esErpPlantillas(DataRow row) : base(row)            
		{
		}
		#endregion
		
		#region LoadBy... Primary Key(s)
		
		public virtual bool LoadByPrimaryKey(System.Int32 plantillaId)
		{
		  // Uses the access type configured on the entity's connection; the overload below lets
		  // the caller choose one.
		  if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(plantillaId);
         else
                return LoadByPrimaryKeyStoredProcedure(plantillaId);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 plantillaId)
		{
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(plantillaId);
		  else
                return LoadByPrimaryKeyStoredProcedure(plantillaId);
        }
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 plantillaId)
		{
			esErpPlantillasQuery query = this.GetDynamicQuery();
			// When the query was wired by InitQuery, Load hands the matching rows to OnQueryLoaded
			// and returns its result.
			query.Where(query.PlantillaId == plantillaId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 plantillaId)
		{
			esParameters parms = new esParameters();
			// Passes the key under its column name, "plantilla_id".
			parms.Add("plantilla_id",plantillaId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
		#region SetProperties Methods
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		public override void SetProperty(string name, object value)
		{
			// If there is no row yet, AddNew creates one so the assignments below have a row to
			// write into.
			if (this.Row == null) this.AddNew();

			// Looks up by property name (for example "PlantillaNombre"), not by column name.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through str, which parses text: SetProperty("PlantillaId",
				// "42") stores 42, while "" or null store null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "PlantillaId": this.str.PlantillaId = (string)value; break;
						case "PlantillaNombre": this.str.PlantillaNombre = (string)value; break;
						case "PlantillaDescripcion": this.str.PlantillaDescripcion = (string)value; break;
					}
				}
				else
				{
					// A non-string value is assigned only when its runtime type matches exactly. A
					// long 42 for PlantillaId, or any non-string for the two text properties,
					// changes nothing.
					switch (name)
					{
						case "PlantillaId":
							if (value.GetType().ToString() == "System.Int32")
								this.PlantillaId = (System.Int32?)value;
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
		#endregion	
		
		#region Esplain Properties
		public virtual System.Int32? PlantillaId
		{
			get
			{
				return base.GetSystemInt32("plantilla_id");
			}
			
			set
			{
				base.SetSystemInt32("plantilla_id", value);
			}
		}
		
		public virtual System.String PlantillaNombre
		{
			get
			{
				return base.GetSystemString("plantilla_nombre");
			}
			
			set
			{
				base.SetSystemString("plantilla_nombre", value);
			}
		}
		
		public virtual System.String PlantillaDescripcion
		{
			get
			{
				return base.GetSystemString("plantilla_descripcion");
			}
			
			set
			{
				base.SetSystemString("plantilla_descripcion", value);
			}
		}
		#endregion

		#region Protected: Query/Load Hooks
		
		protected void InitQuery(esErpPlantillasQuery query)
		{
			// Routes the query's loaded table back into this entity and reuses the entity's
			// connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The result of PopulateEntity becomes the load result; the row-count check runs after
			// population.
			bool dataFound = this.PopulateEntity(table);

			// A query that matches two or more rows throws, since the entity represents a single
			// row.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpPlantillas can only hold one record of data");
			}

			return dataFound;
		}

		#endregion
		
		#region String Properties

		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpPlantillas entity)
			{
				this.entity = entity;
			}

			public System.String PlantillaId
			{
				get
				{
					System.Int32? data = entity.PlantillaId;
					// Null becomes the empty string; otherwise the number is returned as text, so
					// 15 gives "15".
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Empty or null text clears the value. Other text goes through
					// Convert.ToInt32, which throws FormatException for text like "abc".
					if (value == null || value.Length == 0) entity.PlantillaId = null;
					else entity.PlantillaId = Convert.ToInt32(value);
				}
			}

			public System.String PlantillaNombre
			{
				get
				{
					System.String data = entity.PlantillaNombre;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Empty text is stored as null, so "" and null read back the same.
					if (value == null || value.Length == 0) entity.PlantillaNombre = null;
					else entity.PlantillaNombre = Convert.ToString(value);
				}
			}

			public System.String PlantillaDescripcion
			{
				get
				{
					System.String data = entity.PlantillaDescripcion;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.PlantillaDescripcion = null;
					else entity.PlantillaDescripcion = Convert.ToString(value);
				}
			}

			private esErpPlantillas entity;
		}
		#endregion
	}
}
