/*
 * Abstract base for the Paleta entity, holding the nullable Id, Color and Orden values in the
 * current row. LoadByPrimaryKey loads by id through dynamic SQL or a stored procedure, chosen from
 * the access type. Both paths fill this entity through OnQueryLoaded, which allows at most one
 * row. SetProperty and the esStrings wrapper turn values given by name or as text into Int32
 * before setting the typed properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCuadrosMandosPaleta : esEntity
	{
		/// <summary>
		/// Lazily created by str. It is not serialized, so it is null after deserialization until
		/// the next access rebuilds it.
		/// </summary>
		[NonSerialized]
		private esErpCuadrosMandosPaleta.esStrings esstrings;		
		#region Query Logic
		/// <summary>
		/// Derived classes supply the query that the dynamic primary-key load filters on id.
		/// </summary>
		protected virtual esErpCuadrosMandosPaletaQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		public esErpCuadrosMandosPaleta()
		{

		}
		
		public esErpCuadrosMandosPaleta(DataRow row) : base(row) { }
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// DynamicSQL on the connection filters the cached query on id; any other access type runs
		/// the load-by-key stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Same as the other overload, with the access type chosen by the caller.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}		
		
		/// <summary>
		/// The Where stays on the cached query, and its load callback fills this entity.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpCuadrosMandosPaletaQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		/// <summary>
		/// Sends the key as a single parameter named id to the procedure named by
		/// es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
				
		#region Properties	
	
		/// <summary>
		/// Applies the keys one by one, so an unknown name throws after earlier keys are set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Makes a row if none exists. A null or string value goes through the str wrappers, so "3"
		/// becomes 3 and "" becomes null. An Int32 is assigned directly, and any other type leaves
		/// the column as it was. Names absent from the metadata are written raw if the table has
		/// that column, and anything else throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
						
			if (col != null)
			{
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{																			
						case "Id": this.str.Id = (string)value; break;							
						case "Color": this.str.Color = (string)value; break;							
						case "Orden": this.str.Orden = (string)value; break;	
						
						default:
							break;
					}				
				}
				else
				{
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
						
						case "Orden":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Orden = (System.Int32?)value;	
							break;
					
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Set the property even though it may not have been defined in metadata
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		
		/// <summary>
		/// Maps to ERP_CUADROS_MANDOS_PALETA.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpCuadrosMandosPaletaMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpCuadrosMandosPaletaMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CUADROS_MANDOS_PALETA.color
		/// </summary>
		virtual public System.Int32? Color
		{
			get
			{
				return base.GetSystemInt32(ErpCuadrosMandosPaletaMetadata.ColumnNames.Color);
			}
			
			set
			{
				base.SetSystemInt32(ErpCuadrosMandosPaletaMetadata.ColumnNames.Color, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CUADROS_MANDOS_PALETA.orden
		/// </summary>
		virtual public System.Int32? Orden
		{
			get
			{
				return base.GetSystemInt32(ErpCuadrosMandosPaletaMetadata.ColumnNames.Orden);
			}
			
			set
			{
				base.SetSystemInt32(ErpCuadrosMandosPaletaMetadata.ColumnNames.Orden, value);
			}
		}
		
		#endregion

		#region String Properties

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
		public sealed class esStrings
		{
			public esStrings(esErpCuadrosMandosPaleta entity)
			{
				this.entity = entity;
			}
				
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Id = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
				
			public System.String Color
			{
				get
				{
					System.Int32? data = entity.Color;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Color = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
				
			public System.String Orden
			{
				get
				{
					System.Int32? data = entity.Orden;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Orden = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}			


			private esErpCuadrosMandosPaleta entity;
		}
		#endregion
	
		#region Query Hookup
		/// <summary>
		/// Wires a query so its Load fills this entity and runs on this entity's connection; every
		/// query this entity uses passes through here.
		/// </summary>
		protected void InitQuery(esErpCuadrosMandosPaletaQuery query)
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
				throw new Exception("esErpCuadrosMandosPaleta can only hold one record of data");
			}

			return val;
		}
		#endregion	
		
	}
}
