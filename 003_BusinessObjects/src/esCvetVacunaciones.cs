/*
 * Provides the abstract entity for one cvetVacunaciones row. Typed nullable properties read and
 * write the row through base accessors keyed by database column name, and a nested esStrings
 * wrapper exposes the same fields as text, parsing on set. Loading by primary key goes either
 * through a dynamic query from GetDynamicQuery, whose load callback InitQuery wires to
 * OnQueryLoaded, or through the mapped load-by-key stored procedure. SetProperty routes name/value
 * pairs to the string wrapper or the typed properties by the value's runtime type, falling back to
 * raw row columns.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esCvetVacunaciones : esEntity
	{
		/// <summary>
		/// Returns null here; LoadByPrimaryKeyDynamic dereferences the result, so the dynamic path
		/// needs a derived class that returns a real query.
		/// </summary>
		virtual protected esCvetVacunacionesQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Not serialized; after deserialization it is null and str rebuilds it on the next access.
		/// </summary>
		[NonSerialized]
		private esCvetVacunaciones.esStrings esstrings;

		public esCvetVacunaciones()
		{

		}
		
		public esCvetVacunaciones(DataRow row)
			: base(row)
		{
		
		}

	
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Picks the path from the connection's configured access type: DynamicSQL builds a WHERE
		/// on Id, and any other value calls the load-by-key stored procedure. The load's result is
		/// returned.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same as above, but the caller's access type overrides the connection setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esCvetVacunacionesQuery query = this.GetDynamicQuery();
			// Id is the primary key, so at most one row matches, which keeps OnQueryLoaded's
			// one-record check from firing.
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			// The key travels as the single parameter "id", the database column name.
			parms.Add("id",id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region ISerializable Members
		
		/// <summary>
		/// Applies each pair through SetProperty in the dictionary's enumeration order; an unknown
		/// name throws partway, leaving the earlier pairs already applied.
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
			// Starts a new row when none exists, so setting a value on an empty entity creates a
			// record to hold it.
			if (this.Row == null) this.AddNew();

			// Lookup is by property name such as "IdVisita", not the column name "idVisita".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and string values go through esStrings, which parses text:
				// SetProperty("CadenciaDias", "30") ends as Convert.ToInt32("30") = 30, while ""
				// or null sets the column to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id":
							
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.Id = (string)value;
							break;
						case "IdVisita":
							
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.IdVisita = (string)value;
							break;
						case "ProximaFecha":
							
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.ProximaFecha = (string)value;
							break;
						case "FechaVacuna":
							
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.FechaVacuna = (string)value;
							break;
						case "FechaModificacion":
							
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.FechaModificacion = (string)value;
							break;
						case "IdAnimal":
							
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.IdAnimal = (string)value;
							break;
						case "Vacuna":
							
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.Vacuna = (string)value;
							break;
						case "Revacunado":
							
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.Revacunado = (string)value;
							break;
						case "CadenciaDias":
							
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.CadenciaDias = (string)value;
							break;
					}
				}
				else
				{
					// Typed values are assigned only when the runtime type name matches exactly. A
					// long 5 for IdAnimal has type System.Int64 and is ignored without error, and
					// Vacuna has no case here, so a non-string value for it is ignored too.
					switch (name)
					{
						case "Id":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<int>)value;
							break;
						case "IdVisita":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdVisita = (System.Nullable<int>)value;
							break;
						case "ProximaFecha":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProximaFecha = (System.Nullable<System.DateTime>)value;
							break;
						case "FechaVacuna":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaVacuna = (System.Nullable<System.DateTime>)value;
							break;
						case "FechaModificacion":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaModificacion = (System.Nullable<System.DateTime>)value;
							break;
						case "IdAnimal":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdAnimal = (System.Nullable<int>)value;
							break;
						case "Revacunado":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Revacunado = (System.Nullable<bool>)value;
							break;
						case "CadenciaDias":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CadenciaDias = (System.Nullable<int>)value;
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
				// Any other name fails here.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		
		#region Properties

#region Id

		/// <summary>
		/// Maps to cvetVacunaciones.id
		/// </summary>
		virtual public System.Nullable<int> Id
		{
			get
			{
				// Addressed by the database column name "id" rather than the property name "Id";
				// every property below follows the same pattern.
				return base.GetSystemInt32(CvetVacunacionesMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(CvetVacunacionesMetadata.ColumnNames.Id, value);
			}
		}
#endregion

#region IdVisita

		/// <summary>
		/// Maps to cvetVacunaciones.idVisita
		/// </summary>
		virtual public System.Nullable<int> IdVisita
		{
			get
			{
				return base.GetSystemInt32(CvetVacunacionesMetadata.ColumnNames.IdVisita);
			}
			
			set
			{
				base.SetSystemInt32(CvetVacunacionesMetadata.ColumnNames.IdVisita, value);
			}
		}
#endregion

#region ProximaFecha

		/// <summary>
		/// Maps to cvetVacunaciones.ProximaFecha
		/// </summary>
		virtual public System.Nullable<System.DateTime> ProximaFecha
		{
			get
			{
				return base.GetSystemDateTime(CvetVacunacionesMetadata.ColumnNames.ProximaFecha);
			}
			
			set
			{
				base.SetSystemDateTime(CvetVacunacionesMetadata.ColumnNames.ProximaFecha, value);
			}
		}
#endregion

#region FechaVacuna

		/// <summary>
		/// Maps to cvetVacunaciones.FechaVacuna
		/// </summary>
		virtual public System.Nullable<System.DateTime> FechaVacuna
		{
			get
			{
				return base.GetSystemDateTime(CvetVacunacionesMetadata.ColumnNames.FechaVacuna);
			}
			
			set
			{
				base.SetSystemDateTime(CvetVacunacionesMetadata.ColumnNames.FechaVacuna, value);
			}
		}
#endregion

#region FechaModificacion

		/// <summary>
		/// Maps to cvetVacunaciones.FechaModificacion
		/// </summary>
		virtual public System.Nullable<System.DateTime> FechaModificacion
		{
			get
			{
				return base.GetSystemDateTime(CvetVacunacionesMetadata.ColumnNames.FechaModificacion);
			}
			
			set
			{
				base.SetSystemDateTime(CvetVacunacionesMetadata.ColumnNames.FechaModificacion, value);
			}
		}
#endregion

#region IdAnimal

		/// <summary>
		/// Maps to cvetVacunaciones.idAnimal
		/// </summary>
		virtual public System.Nullable<int> IdAnimal
		{
			get
			{
				return base.GetSystemInt32(CvetVacunacionesMetadata.ColumnNames.IdAnimal);
			}
			
			set
			{
				base.SetSystemInt32(CvetVacunacionesMetadata.ColumnNames.IdAnimal, value);
			}
		}
#endregion

#region Vacuna

		/// <summary>
		/// Maps to cvetVacunaciones.Vacuna
		/// </summary>
		virtual public System.String Vacuna
		{
			get
			{
				return base.GetSystemString(CvetVacunacionesMetadata.ColumnNames.Vacuna);
			}
			
			set
			{
				base.SetSystemString(CvetVacunacionesMetadata.ColumnNames.Vacuna, value);
			}
		}
#endregion

#region Revacunado

		/// <summary>
		/// Maps to cvetVacunaciones.Revacunado
		/// </summary>
		virtual public System.Nullable<bool> Revacunado
		{
			get
			{
				return base.GetSystemBoolean(CvetVacunacionesMetadata.ColumnNames.Revacunado);
			}
			
			set
			{
				base.SetSystemBoolean(CvetVacunacionesMetadata.ColumnNames.Revacunado, value);
			}
		}
#endregion

#region CadenciaDias

		/// <summary>
		/// Maps to cvetVacunaciones.CadenciaDias
		/// </summary>
		virtual public System.Nullable<int> CadenciaDias
		{
			get
			{
				return base.GetSystemInt32(CvetVacunacionesMetadata.ColumnNames.CadenciaDias);
			}
			
			set
			{
				base.SetSystemInt32(CvetVacunacionesMetadata.ColumnNames.CadenciaDias, value);
			}
		}
#endregion

		#endregion

		#region String Properties

		/// <summary>
		/// Hidden from design-time property browsers; created lazily on first access and then
		/// reused for this entity instance.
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
		public sealed class esStrings
		{
			public esStrings(esCvetVacunaciones entity)
			{
				this.entity = entity;
			}

			public System.String Id
			{
				get
				{
					System.Nullable<int> data = entity.Id;
					// An Id of 42 reads as "42"; a missing value reads as "", never null.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
		
			public System.String IdVisita
			{
				get
				{
					System.Nullable<int> data = entity.IdVisita;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdVisita = null;
					else
						entity.IdVisita = Convert.ToInt32(value);
				}
			}
		
			public System.String ProximaFecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ProximaFecha;
					// Dates are formatted and parsed with the current culture, so text round-trips
					// only under the same culture settings.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProximaFecha = null;
					else
						entity.ProximaFecha = Convert.ToDateTime(value);
				}
			}
		
			public System.String FechaVacuna
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaVacuna;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FechaVacuna = null;
					else
						entity.FechaVacuna = Convert.ToDateTime(value);
				}
			}
		
			public System.String FechaModificacion
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaModificacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FechaModificacion = null;
					else
						entity.FechaModificacion = Convert.ToDateTime(value);
				}
			}
		
			public System.String IdAnimal
			{
				get
				{
					System.Nullable<int> data = entity.IdAnimal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdAnimal = null;
					else
						entity.IdAnimal = Convert.ToInt32(value);
				}
			}
		
			public System.String Vacuna
			{
				get
				{
					System.String data = entity.Vacuna;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty string is stored as null, so Vacuna never holds "" when set through
					// this wrapper.
					if (value == null || value.Length == 0)
						entity.Vacuna = null;
					else
						entity.Vacuna = Convert.ToString(value);
				}
			}
		
			public System.String Revacunado
			{
				get
				{
					System.Nullable<bool> data = entity.Revacunado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any letter case, matching
					// what the getter produces; "1" or "yes" throws FormatException.
					if (value == null || value.Length == 0)
						entity.Revacunado = null;
					else
						entity.Revacunado = Convert.ToBoolean(value);
				}
			}
		
			public System.String CadenciaDias
			{
				get
				{
					System.Nullable<int> data = entity.CadenciaDias;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.CadenciaDias = null;
					else
						entity.CadenciaDias = Convert.ToInt32(value);
				}
			}
			

			private esCvetVacunaciones entity;
		}
		#endregion
	
		#region IDynamicQuery Members

		/// <summary>
		/// Points the query's load callback at OnQueryLoaded and gives it this entity's connection,
		/// so the query's rows populate this entity.
		/// </summary>
		protected void InitQuery(esCvetVacunacionesQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection =  ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{	
			// Populates first and checks afterwards, so when several rows arrive the entity
			// already holds them when the exception is thrown.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esCvetVacunaciones can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
	}
}
