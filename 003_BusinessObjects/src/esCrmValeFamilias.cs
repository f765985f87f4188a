/*
 * Abstract EntitySpaces entity for one row of CRM_VALE_FAMILIAS, keyed by the pair IdVale and
 * IdFamilia, both nullable Int32. LoadByPrimaryKey takes both values and uses either a dynamic
 * query, which needs an override of GetDynamicQuery, or the stored procedure named in
 * es.spLoadByPrimaryKey. SetProperty accepts null, text or Int32 values; text goes through the str
 * wrapper, which parses it with Convert.ToInt32. Changing either key through its setter clears the
 * matching cached foreign-key object.
 */
using System;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'CRM_VALE_FAMILIAS' table
	/// </summary>
	[Serializable]
	public abstract class esCrmValeFamilias : esEntity
	{
		/// <summary>
		/// Used internally by the entity's DynamicQuery mechanism.
		/// </summary>
		virtual protected esCrmValeFamiliasQuery GetDynamicQuery()
		{
			// Returns null here; LoadByPrimaryKeyDynamic dereferences the result, so the dynamic
			// path depends on a derived override.
			return null;
		}
		
		public esCrmValeFamilias()
		{
		}
		public esCrmValeFamilias(DataRow row) : base(row)
		{
		}
	
		public virtual bool LoadByPrimaryKey(System.Int32 idVale, System.Int32 idFamilia)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idVale, idFamilia);
			else
				return LoadByPrimaryKeyStoredProcedure(idVale, idFamilia);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idVale, System.Int32 idFamilia)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idVale, idFamilia);
			else
				return LoadByPrimaryKeyStoredProcedure(idVale, idFamilia);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 idVale, System.Int32 idFamilia)
		{
			esCrmValeFamiliasQuery query = this.GetDynamicQuery();
			// Both conditions go into one Where, so a row must match both id_vale and id_familia.
			query.Where(query.IdVale == idVale, query.IdFamilia == idFamilia);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idVale, System.Int32 idFamilia)
		{
			esParameters parms = new esParameters();
			// The parameter names match the column names id_vale and id_familia.
			parms.Add("id_vale",idVale);			parms.Add("id_familia",idFamilia);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#region SetProperties

		public override void SetProperties(System.Collections.IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Text and null go through str, which parses the text; for example "42" sets
				// IdVale to 42, and "" sets it to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "IdVale": this.str.IdVale = (string)value; break;
						case "IdFamilia": this.str.IdFamilia = (string)value; break;
					}
				}
				else
				{
					// Non-text values are assigned only when they are a boxed Int32; a long or a
					// decimal given for IdVale is not assigned.
					switch (name)
					{
						case "IdVale":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdVale = (System.Int32?)value;
							break;

						case "IdFamilia":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdFamilia = (System.Int32?)value;
							break;

						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The name is not a mapped property but is a column of the row's table, so the
				// value is written to the row as given.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#endregion

		#region Properties


	
		/// <summary>
		/// Maps to CRM_VALE_FAMILIAS.id_vale
		/// </summary>
		virtual public System.Int32? IdVale
		{
			get
			{
				return base.GetSystemInt32(CrmValeFamiliasMetadata.ColumnNames.IdVale);
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached CrmValesDescuento reference in
				// _UpToCrmValesDescuentoByIdVale is cleared.
				if(base.SetSystemInt32(CrmValeFamiliasMetadata.ColumnNames.IdVale, value))
				{
					this._UpToCrmValesDescuentoByIdVale = null;
				}
			}
		}
	
		/// <summary>
		/// Maps to CRM_VALE_FAMILIAS.id_familia
		/// </summary>
		virtual public System.Int32? IdFamilia
		{
			get
			{
				return base.GetSystemInt32(CrmValeFamiliasMetadata.ColumnNames.IdFamilia);
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached ErpFamilia reference in
				// _UpToErpFamiliaByIdFamilia is cleared.
				if(base.SetSystemInt32(CrmValeFamiliasMetadata.ColumnNames.IdFamilia, value))
				{
					this._UpToErpFamiliaByIdFamilia = null;
				}
			}
		}
		#endregion

		#region String Properties
		
		[BrowsableAttribute( false )]
		public esCrmValeFamilias.esStrings str
		{
			get
			{
				// Created on first use and rebuilt after deserialization, because the field is
				// NonSerialized.
				if (esstrings == null)
				{
					esstrings = new esCrmValeFamilias.esStrings(this);
				}
				return esstrings;
			}
		}
		
		[NonSerialized]
		private esCrmValeFamilias.esStrings esstrings;

		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esCrmValeFamilias entity)
			{
				this.entity = entity;
			}
	
			public System.String IdVale
			{
				get
				{
					System.Int32? data = entity.IdVale;
					// Null reads as String.Empty; a value of 7 reads as "7".
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Null or empty text clears the key; other text is parsed by Convert.ToInt32,
					// so "abc" throws FormatException and a number outside the Int32 range throws
					// OverflowException.
					if(value == null || value.Length == 0) 
						this.entity.IdVale = null;
					else
						this.entity.IdVale = System.Convert.ToInt32(value);
				}
			}
			
			public System.String IdFamilia
			{
				get
				{
					System.Int32? data = entity.IdFamilia;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.IdFamilia = null;
					else
						this.entity.IdFamilia = System.Convert.ToInt32(value);
				}
			}			

			private esCrmValeFamilias entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esCrmValeFamiliasQuery query)
		{
			// Loaded rows go to OnQueryLoaded, and the query uses this entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
					
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = base.PopulateEntity(table);

			// The check comes after populating: a result of two or more rows throws even though
			// the entity was already filled.
			if (this.RowCount > 1)
			{
				throw new Exception("esCrmValeFamilias can only hold one record of data");
			}

			return retVal;
		}

		#endregion
		#region Foreign Key Accessors
		#endregion
		
		#region Foreign Key Properties
		
		[CLSCompliant(false)]
		protected internal CrmValesDescuento _UpToCrmValesDescuentoByIdVale;
		[CLSCompliant(false)]
		protected internal ErpFamilia _UpToErpFamiliaByIdFamilia;

		#endregion

	}
}
