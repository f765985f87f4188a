/*
 * Base entity for one ERP_CONTASEC row keyed by the string seccion_codigo, with a nullable
 * description. LoadByPrimaryKey chooses dynamic SQL or the stored procedure, results come back
 * through OnQueryLoaded, and SetProperty routes text values through the esStrings wrapper into the
 * typed properties.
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
    abstract public class esErpContasec : esEntity
    {
		virtual protected esErpContasecQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpContasec()
		{

		}

		public esErpContasec(DataRow row)
			: base(row)
		{

		}

		#region LoadByPrimaryKey
		/// <summary>
		/// The key is a string of up to 50 characters per the metadata; the connection's
		/// SqlAccessType decides which load path runs.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.String seccionCodigo)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(seccionCodigo);
			else
				return LoadByPrimaryKeyStoredProcedure(seccionCodigo);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.String seccionCodigo)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(seccionCodigo);
			else
				return LoadByPrimaryKeyStoredProcedure(seccionCodigo);
		}

		/// <summary>
		/// Relies on GetDynamicQuery being overridden, since the base version returns null. The
		/// filter is an equality on seccion_codigo, so at most one row is expected.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.String seccionCodigo)
		{
			esErpContasecQuery query = this.GetDynamicQuery();
			query.Where(query.SeccionCodigo == seccionCodigo);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.String seccionCodigo)
		{
			esParameters parms = new esParameters();
			parms.Add("seccion_codigo", seccionCodigo);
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
		/// Both mapped properties are strings, so only null or string values are handled for them;
		/// passing "" stores null through the str setters. Unmapped names fall back to a same-named
		/// column on the row's table, otherwise an exception names the missing property.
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
						case "SeccionCodigo": this.str.SeccionCodigo = (string)value; break;
						case "SeccionDesc": this.str.SeccionDesc = (string)value; break;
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
		/// Reads and writes the row's seccion_codigo column, the key that LoadByPrimaryKey filters
		/// on.
		/// </summary>
		virtual public System.String SeccionCodigo
		{
			get
			{
				return base.GetSystemString(ErpContasecMetadata.ColumnNames.SeccionCodigo);
			}

			set
			{
				base.SetSystemString(ErpContasecMetadata.ColumnNames.SeccionCodigo, value);
			}
		}		
		
		virtual public System.String SeccionDesc
		{
			get
			{
				return base.GetSystemString(ErpContasecMetadata.ColumnNames.SeccionDesc);
			}

			set
			{
				base.SetSystemString(ErpContasecMetadata.ColumnNames.SeccionDesc, value);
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
		sealed public class esStrings
		{
			public esStrings(esErpContasec entity)
			{
				this.entity = entity;
			}
			
			public System.String SeccionCodigo
			{
				get
				{
					System.String data = entity.SeccionCodigo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set 
				{ 
					// Empty text is stored as null, so a section code of "" cannot be saved
					// through this wrapper.
					if (value == null || value.Length == 0) 
						entity.SeccionCodigo = null;
					else
						entity.SeccionCodigo = Convert.ToString(value);
				}
			}
			
			public System.String SeccionDesc
			{
				get
				{
					System.String data = entity.SeccionDesc;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set 
				{ 
					if (value == null || value.Length == 0) 
						entity.SeccionDesc = null;
					else
						entity.SeccionDesc = Convert.ToString(value);
				}
			}
			private esErpContasec entity;
		}
		#endregion

		/// <summary>
		/// Excluded from serialization; the str getter rebuilds it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;

		#region Query Logic
		protected void InitQuery(esErpContasecQuery query)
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
				throw new Exception("esErpContasec can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
	}
}
