/*
 * The generated base for a single ERP_VACIONES_TIPOS record. It offers typed nullable properties
 * over the row's columns, primary-key loading, name-based setters and a string view.
 * LoadByPrimaryKey chooses between dynamic SQL, which puts a Where on the derived class's query,
 * and the stored procedure named in the metadata. A query wired by InitQuery calls back
 * OnQueryLoaded, which fills the entity and rejects more than one row. SetProperty sends strings
 * and nulls through esStrings, which parses text to Int32? and turns empty text into null.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVacionesTipos : esEntity
	{
		#region Query Logic

		/// <summary>
		/// Derived classes override this. ErpVacionesTipos returns its cached query. If it were
		/// left returning null, the dynamic primary-key load would throw on query.Where.
		/// </summary>
		protected virtual esErpVacionesTiposQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		#region Load By Primary Key

		/// <summary>
		/// The mode comes from the entity's connection. Any value other than DynamicSQL uses the
		/// stored procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id) 
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id); 
			else
				return LoadByPrimaryKeyStoredProcedure(id); 
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id) 
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id); 
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// The loaded rows arrive through OnQueryLoaded, because GetDynamicQuery in
		/// ErpVacionesTipos wires its query through InitQuery.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpVacionesTiposQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		/// <summary>
		/// The parameter is named "id" after the key column.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
            esParameters parms = new esParameters();
			parms.Add("id", id);
			return this.Load(esQueryType.ByPrimaryKey, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region SetProperty / GetProperty
		
		/// <summary>
		/// Keys are applied one at a time in dictionary order. If a key matches nothing,
		/// SetProperty throws and any keys already applied stay set.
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
			// A blank row is created first, so a new entity can be filled by name.
			if (this.Row == null) this.AddNew();

			// The lookup is by property name, such as "Color", not by column name, such as
			// "color".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{				
                // Null and string values go through the str wrapper, which parses text. For
                // example, ("Color", "12") sets Color to 12, and ("Color", "") sets it to null.
                if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "Descipcion": this.str.Descipcion = (string)value; break;							
						case "Color": this.str.Color = (string)value; break;							
						case "Codigo": this.str.Codigo = (string)value; break;							
						default: break;
					}

				}
				else 
				{
					// Only boxed Int32 values are taken here. A non-string value for Descipcion,
					// or a value of another numeric type such as a long 5 for Color, matches no
					// case and leaves the row unchanged.
					switch (name)
					{
						case "Id":
                
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;                
						case "Color":
                
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Color = (System.Int32?)value;
							break;                
						case "Codigo":
                
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codigo = (System.Int32?)value;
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
		/// Maps to ERP_VACIONES_TIPOS.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpVacionesTiposMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpVacionesTiposMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VACIONES_TIPOS.descipcion
		/// </summary>
		virtual public System.String Descipcion
		{
			get
			{
				return base.GetSystemString(ErpVacionesTiposMetadata.ColumnNames.Descipcion);
			}
			
			set
			{
				base.SetSystemString(ErpVacionesTiposMetadata.ColumnNames.Descipcion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VACIONES_TIPOS.color
		/// </summary>
		virtual public System.Int32? Color
		{
			get
			{
				return base.GetSystemInt32(ErpVacionesTiposMetadata.ColumnNames.Color);
			}
			
			set
			{
				base.SetSystemInt32(ErpVacionesTiposMetadata.ColumnNames.Color, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VACIONES_TIPOS.codigo
		/// </summary>
		virtual public System.Int32? Codigo
		{
			get
			{
				return base.GetSystemInt32(ErpVacionesTiposMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemInt32(ErpVacionesTiposMetadata.ColumnNames.Codigo, value);
			}
		}		

		#endregion
		
		#region String Properties

		/// <summary>
		/// Created on first access. The backing field is not serialized, so after deserialization
		/// it is rebuilt on the next access.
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
		#endregion

		#region query Properties
		
		#endregion

		#region Private Methods, Variables

		/// <summary>
		/// Must run before a query is loaded. It makes the query fill this entity and run on this
		/// entity's connection.
		/// </summary>
		protected void InitQuery(esErpVacionesTiposQuery query)
		{
            query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = this.PopulateEntity(table);

			if (this.RowCount > 1) 
			{
				throw new Exception("esErpVacionesTipos can only hold one record of data");
			}

			return retVal;
		}				

		[NonSerialized]
		private esStrings esstrings;
		#endregion		

		public esErpVacionesTipos()
		{

		}
	
		public esErpVacionesTipos(DataRow row)
			: base(row)
		{
			
			
		}		
		#region esStrings Sub Class

		[Serializable]
		public sealed class esStrings
		{		
			public esStrings(esErpVacionesTipos entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// The getter returns "" for null and "7" for 7. The setter maps null or "" to null and
			/// "42" to 42. Text that is not a number throws from Convert.ToInt32.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Id = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32( value );
				}
			}
		
			public System.String Descipcion
			{
				get
				{
					System.String data = entity.Descipcion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Empty text is stored as null, so the getter gives "" back for both cases.
					entity.Descipcion = value == null || value.Length == 0 ? (System.String)null : Convert.ToString( value );
				}
			}
		
			public System.String Color
			{
				get
				{
					System.Int32? data = entity.Color;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Color = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32( value );
				}
			}
		
			public System.String Codigo
			{
				get
				{
					System.Int32? data = entity.Codigo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Codigo = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32( value );
				}
			}		

			private esErpVacionesTipos entity;
		}
		#endregion
		
	}
}
