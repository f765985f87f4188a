/*
 * Base entity for one ERP contador row with five columns, holding the load, property-setting and
 * string-conversion logic that a concrete subclass extends. Loads go either through dynamic SQL
 * built on the query from GetDynamicQuery or through the spLoadByPrimaryKey stored procedure, and
 * results arrive through OnQueryLoaded, which InitQuery wires up. Typed properties read and write
 * the row through the column names in ErpContadorMetadata, while the esStrings wrapper lets
 * callers and SetProperty work with text that is parsed into those typed properties.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;



namespace BusinessObjects
{
    [Serializable]
    abstract public class esErpContador : esEntity
    {
		/// <summary>
		/// Returns null here; a subclass has to override it before LoadByPrimaryKeyDynamic can run,
		/// since that method calls Where on the result.
		/// </summary>
		virtual protected esErpContadorQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpContador()
		{

		}

		public esErpContador(DataRow row)
			: base(row)
		{

		}

		#region LoadByPrimaryKey
		/// <summary>
		/// Picks the load path from the connection's configured SqlAccessType; the overload below
		/// lets the caller choose it per call. Returns whether a row was found.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 contdocumId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(contdocumId);
			else
				return LoadByPrimaryKeyStoredProcedure(contdocumId);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 contdocumId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(contdocumId);
			else
				return LoadByPrimaryKeyStoredProcedure(contdocumId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 contdocumId)
		{
			esErpContadorQuery query = this.GetDynamicQuery();
			query.Where(query.ContdocumId == contdocumId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 contdocumId)
		{
			esParameters parms = new esParameters();
			parms.Add("contdocum_id", contdocumId);
			// The key is passed by name as contdocum_id to the procedure named in
			// spLoadByPrimaryKey.
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region Properties

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// A missing row is created first so there is somewhere to write. Names are property names,
		/// not column names. Null or string values go through the str wrappers, so "42" sets
		/// ContdocumId to 42 and "" sets it to null; other values reach only the three integer
		/// properties and only when the value is exactly an Int32, so a long such as 42L leaves the
		/// field unchanged.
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
						case "ContdocumId": this.str.ContdocumId = (string)value; break;
						case "ContdocumTipo": this.str.ContdocumTipo = (string)value; break;
						case "ContdocumSerie": this.str.ContdocumSerie = (string)value; break;
						case "ContdocumEjercicio": this.str.ContdocumEjercicio = (string)value; break;
						case "ContdocumNumero": this.str.ContdocumNumero = (string)value; break;
					}
				}
				else
				{
					switch (name)
					{
						case "ContdocumId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContdocumId = (System.Int32?)value;
							break;
						case "ContdocumTipo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContdocumTipo = (System.Int32?)value;
							break;
						case "ContdocumNumero":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContdocumNumero = (System.Int32?)value;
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

		virtual public System.Int32? ContdocumId
		{
			get
			{
				return base.GetSystemInt32(ErpContadorMetadata.ColumnNames.ContdocumId);
			}

			set
			{
				base.SetSystemInt32(ErpContadorMetadata.ColumnNames.ContdocumId, value);
			}
		}

		virtual public System.Int32? ContdocumTipo
		{
			get
			{
				return base.GetSystemInt32(ErpContadorMetadata.ColumnNames.ContdocumTipo);
			}

			set
			{
				base.SetSystemInt32(ErpContadorMetadata.ColumnNames.ContdocumTipo, value);
			}
		}		
		
		virtual public System.String ContdocumSerie
		{
			get
			{
				return base.GetSystemString(ErpContadorMetadata.ColumnNames.ContdocumSerie);
			}

			set
			{
				base.SetSystemString(ErpContadorMetadata.ColumnNames.ContdocumSerie, value);
			}
		}		
		
		virtual public System.String ContdocumEjercicio
		{
			get
			{
				return base.GetSystemString(ErpContadorMetadata.ColumnNames.ContdocumEjercicio);
			}

			set
			{
				base.SetSystemString(ErpContadorMetadata.ColumnNames.ContdocumEjercicio, value);
			}
		}

		virtual public System.Int32? ContdocumNumero
		{
			get
			{
				return base.GetSystemInt32(ErpContadorMetadata.ColumnNames.ContdocumNumero);
			}

			set
			{
				base.SetSystemInt32(ErpContadorMetadata.ColumnNames.ContdocumNumero, value);
			}
		}

		#endregion

		#region String Properties

		/// <summary>
		/// Created on first access and reused; because the backing field is not serialized, a
		/// deserialized entity gets a fresh wrapper here.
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
		sealed public class esStrings
		{
			public esStrings(esErpContador entity)
			{
				this.entity = entity;
			}
			
			public System.String ContdocumId
			{
				get
				{
					// A null column reads as an empty string, so null and "" look the same through
					// this wrapper.
					System.Int32? data = entity.ContdocumId;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set 
				{ 
					// Null or empty text clears the column; other text goes through
					// Convert.ToInt32, which throws FormatException for "abc" and
					// OverflowException for "3000000000".
					if (value == null || value.Length == 0) 
						entity.ContdocumId = null;
					else
						entity.ContdocumId = Convert.ToInt32(value);
				}
			}
			
			public System.String ContdocumTipo
			{
				get
				{
					System.Int32? data = entity.ContdocumTipo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set 
				{ 
					if (value == null || value.Length == 0) 
						entity.ContdocumTipo = null;
					else
						entity.ContdocumTipo = Convert.ToInt32(value);
				}
			}
			
			public System.String ContdocumSerie
			{
				get
				{
					System.String data = entity.ContdocumSerie;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set 
				{ 
					if (value == null || value.Length == 0) 
						entity.ContdocumSerie = null;
					else
						entity.ContdocumSerie = Convert.ToString(value);
				}
			}
			
			public System.String ContdocumEjercicio
			{
				get
				{
					System.String data = entity.ContdocumEjercicio;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set 
				{ 
					if (value == null || value.Length == 0) 
						entity.ContdocumEjercicio = null;
					else
						entity.ContdocumEjercicio = Convert.ToString(value);
				}
			}
			
			public System.String ContdocumNumero
			{
				get
				{
					System.Int32? data = entity.ContdocumNumero;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set 
				{ 
					if (value == null || value.Length == 0) 
						entity.ContdocumNumero = null;
					else
						entity.ContdocumNumero = Convert.ToInt32(value);
				}
			}
			private esErpContador entity;
		}
		#endregion

		[NonSerialized]
		private esStrings esstrings = null;

		#region Query Logic
		/// <summary>
		/// Routes the query's results back into this entity through OnQueryLoaded and makes the
		/// query use the entity's own connection.
		/// </summary>
		protected void InitQuery(esErpContadorQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpContador can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
	}
}
