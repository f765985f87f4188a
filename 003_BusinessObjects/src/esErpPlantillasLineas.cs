/*
 * Abstract base for one ERP_PLANTILLAS_LINEAS row: a line holding a plantilla id, product id,
 * description and decimal quantity. Typed properties read and write the row's columns through the
 * framework's Get/Set helpers, and the nested esStrings class exposes each one as text, parsing on
 * set. LoadByPrimaryKey picks dynamic SQL or the stored procedure from the connection's
 * SqlAccessType, and the dynamic path depends on a subclass override of GetDynamicQuery. Queries
 * wired through InitQuery deliver their rows to OnQueryLoaded, which rejects more than one row.
 * SetProperty dispatches a named value to a typed, string or raw column setter.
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
	abstract public class esErpPlantillasLineas : esEntity
	{
		/// <summary>
		/// Not serialized; after deserialization it is null, and str builds a new one.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		#region Virtual & Abstract Methods
		
		/// <summary>
		/// The base returns null, and LoadByPrimaryKeyDynamic dereferences the result, so the
		/// dynamic path needs an override.
		/// </summary>
		protected virtual esErpPlantillasLineasQuery GetDynamicQuery()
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
				// Lazy creation: one esStrings per entity, built on first access.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion
		
		
		
		#region Constructors
		public esErpPlantillasLineas()
		{
		}
		
		public esErpPlantillasLineas(DataRow row) : base(row)            
		{
		}
		#endregion
		
		#region LoadBy... Primary Key(s)
		
		public virtual bool LoadByPrimaryKey(System.Int32 plandetId)
		{
		  // Decides by the access type on the entity's connection; use the overload that takes
		  // esSqlAccessType to choose explicitly.
		  if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(plandetId);
         else
                return LoadByPrimaryKeyStoredProcedure(plandetId);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 plandetId)
		{
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(plandetId);
		  else
                return LoadByPrimaryKeyStoredProcedure(plandetId);
        }
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 plandetId)
		{
			esErpPlantillasLineasQuery query = this.GetDynamicQuery();
			// query.PlandetId == plandetId builds a filter condition on the query rather than a
			// boolean comparison.
			query.Where(query.PlandetId == plandetId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 plandetId)
		{
			esParameters parms = new esParameters();
			// Passes the key under the column name "plandet_id" to the procedure named by
			// es.spLoadByPrimaryKey.
			parms.Add("plandet_id",plandetId);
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
			// Creates a row first if the entity is empty, so the setters have somewhere to write.
			if (this.Row == null) this.AddNew();

			// Matched against property names such as "PlandetCantProducto", not against column
			// names.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Strings and null are parsed through str: SetProperty("PlandetIdplantilla", "3")
				// stores 3, while "" or null store null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "PlandetId": this.str.PlandetId = (string)value; break;
						case "PlandetIdplantilla": this.str.PlandetIdplantilla = (string)value; break;
						case "PlandetIdProducto": this.str.PlandetIdProducto = (string)value; break;
						case "PlandetDescProducto": this.str.PlandetDescProducto = (string)value; break;
						case "PlandetCantProducto": this.str.PlandetCantProducto = (string)value; break;
					}
				}
				else
				{
					// Only exact runtime types are accepted: an int for the two ids and a decimal
					// for the quantity. A double for PlandetCantProducto, or any non-string for
					// the two text properties, is ignored without error.
					switch (name)
					{
						case "PlandetId":
							if (value.GetType().ToString() == "System.Int32")
								this.PlandetId = (System.Int32?)value;
							break;
						case "PlandetIdplantilla":
							if (value.GetType().ToString() == "System.Int32")
								this.PlandetIdplantilla = (System.Int32?)value;
							break;
						case "PlandetCantProducto":
							if (value.GetType().ToString() == "System.Decimal")
								this.PlandetCantProducto = (System.Decimal?)value;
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
		public virtual System.Int32? PlandetId
		{
			get
			{
				return base.GetSystemInt32("plandet_id");
			}
			
			set
			{
				base.SetSystemInt32("plandet_id", value);
			}
		}
		
		public virtual System.Int32? PlandetIdplantilla
		{
			get
			{
				return base.GetSystemInt32("plandet_idplantilla");
			}
			
			set
			{
				base.SetSystemInt32("plandet_idplantilla", value);
			}
		}
		
		public virtual System.String PlandetIdProducto
		{
			get
			{
				return base.GetSystemString("plandet_idProducto");
			}
			
			set
			{
				base.SetSystemString("plandet_idProducto", value);
			}
		}
		
		public virtual System.String PlandetDescProducto
		{
			get
			{
				return base.GetSystemString("plandet_descProducto");
			}
			
			set
			{
				base.SetSystemString("plandet_descProducto", value);
			}
		}
		
		public virtual System.Decimal? PlandetCantProducto
		{
			get
			{
				return base.GetSystemDecimal("plandet_cantProducto");
			}
			
			set
			{
				base.SetSystemDecimal("plandet_cantProducto", value);
			}
		}
		#endregion

		#region Protected: Query/Load Hooks
		
		protected void InitQuery(esErpPlantillasLineasQuery query)
		{
			// Routes the query's results into this entity through OnQueryLoaded and uses this
			// entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			// Checked after PopulateEntity: a result with two or more rows throws, because the
			// entity holds a single row.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpPlantillasLineas can only hold one record of data");
			}

			return dataFound;
		}

		#endregion
		
		#region String Properties

		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpPlantillasLineas entity)
			{
				this.entity = entity;
			}

			public System.String PlandetId
			{
				get
				{
					System.Int32? data = entity.PlandetId;
					// Null reads as the empty string; for example, 12 reads as "12".
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Null or empty text clears the id. Other text must parse as Int32, or Convert
					// throws FormatException, or OverflowException beyond the Int32 range.
					if (value == null || value.Length == 0) entity.PlandetId = null;
					else entity.PlandetId = Convert.ToInt32(value);
				}
			}

			public System.String PlandetIdplantilla
			{
				get
				{
					System.Int32? data = entity.PlandetIdplantilla;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.PlandetIdplantilla = null;
					else entity.PlandetIdplantilla = Convert.ToInt32(value);
				}
			}

			public System.String PlandetIdProducto
			{
				get
				{
					System.String data = entity.PlandetIdProducto;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Text is stored as given, except that empty text becomes null, so "" and null
					// read back identically.
					if (value == null || value.Length == 0) entity.PlandetIdProducto = null;
					else entity.PlandetIdProducto = Convert.ToString(value);
				}
			}

			public System.String PlandetDescProducto
			{
				get
				{
					System.String data = entity.PlandetDescProducto;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.PlandetDescProducto = null;
					else entity.PlandetDescProducto = Convert.ToString(value);
				}
			}

			public System.String PlandetCantProducto
			{
				get
				{
					System.Decimal? data = entity.PlandetCantProducto;
					// Formatting uses the current culture, so the decimal separator in the text
					// follows that culture.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Convert.ToDecimal parses with the current culture; null or empty text stores
					// null.
					if (value == null || value.Length == 0) entity.PlandetCantProducto = null;
					else entity.PlandetCantProducto = Convert.ToDecimal(value);
				}
			}

			private esErpPlantillasLineas entity;
		}
		#endregion
	}
}
