/*
 * Typed base entity for one ERP_VISTA_CNAE row. Its properties read and write columns by database
 * name through the base helpers, and esStrings shows the same values as strings, with null and
 * empty treated as equivalent. SetProperty sends string or null input through esStrings and native
 * Int32 input to CnaeId. A query must be hooked through InitQuery before loading, and a load of
 * more than one row throws.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaCnae : esEntity
	{			
		public esErpVistaCnae()
		{										
		}
		
		public esErpVistaCnae(DataRow row)
		: base(row)
		{
		}

		/// <summary>
		/// Calls SetProperty once per key; the first unknown name throws and leaves earlier keys
		/// already applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Looks the name up among metadata property names first, then among raw row columns, and
		/// otherwise throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates the row through the base AddNew when none exists, so Row.Table below is
			// reachable.
			if(this.Row == null) this.AddNew();			

		
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// A null or string value is converted by esStrings: SetProperty("CnaeId", "42")
				// stores 42, and "" stores null.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
							
						case "CnaeCodigo": this.str.CnaeCodigo = (string)value; break;							
						case "CnaeDescripcion": this.str.CnaeDescripcion = (string)value; break;							
						case "CnaeId": this.str.CnaeId = (string)value; break;
					}
				}
				else
				{
					// Only CnaeId accepts a native value, and only an Int32; any other non-string
					// value, such as a long, is left unassigned.
					switch (name)
					{
						case "CnaeId":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CnaeId = (System.Nullable<System.Int32>)value;
							break;
						default:
							break;
					}
				}				
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Written raw, for columns the row's table has but the metadata lacks.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Returns null here; ErpVistaCnae supplies the real query.
		/// </summary>
		virtual protected esErpVistaCnaeQuery GetDynamicQuery()
		{
			return null;
		}
		
		/// <summary>
		/// 	Maps to ERP_VISTA_CNAE.cnae_codigo
		/// </summary>
		virtual public System.String CnaeCodigo
		{
			get
			{
				return base.GetSystemString(ErpVistaCnaeMetadata.ColumnNames.CnaeCodigo);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCnaeMetadata.ColumnNames.CnaeCodigo, value);
			}
		}		
		
		/// <summary>
		/// 	Maps to ERP_VISTA_CNAE.cnae_descripcion
		/// </summary>
		virtual public System.String CnaeDescripcion
		{
			get
			{
				return base.GetSystemString(ErpVistaCnaeMetadata.ColumnNames.CnaeDescripcion);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCnaeMetadata.ColumnNames.CnaeDescripcion, value);
			}
		}		
		
		/// <summary>
		/// 	Maps to ERP_VISTA_CNAE.cnae_id
		/// </summary>
		virtual public System.Int32? CnaeId
		{
			get
			{
				return base.GetSystemInt32(ErpVistaCnaeMetadata.ColumnNames.CnaeId);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaCnaeMetadata.ColumnNames.CnaeId, value);
			}
		}		

		/// <summary>
		/// Created lazily; the NonSerialized field means it is rebuilt after deserialization.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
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

		/// <summary>
		/// Hooks a query to this entity by setting its load callback and sharing the entity's
		/// connection; this is needed before Load.
		/// </summary>
		protected void InitQuery(esErpVistaCnaeQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Rows are loaded before the count check, so a multi-row result is already in the
			// entity when the exception is thrown.
			bool retVal = this.PopulateEntity(table);

			if(this.RowCount > 1)
			{
				throw new Exception("esErpVistaCnae can only hold one record of data");
			}

			return retVal;
		}

		[NonSerialized]
		private esStrings esstrings;

		[System.Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpVistaCnae entity)
			{
				this.entity = entity;
			}
			
			public System.String CnaeCodigo
			{													
				get
				{
					System.String data = entity.CnaeCodigo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CnaeCodigo = null;
					else 
						entity.CnaeCodigo = System.Convert.ToString(value);
				}
			}
				
			public System.String CnaeDescripcion
			{													
				get
				{
					System.String data = entity.CnaeDescripcion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CnaeDescripcion = null;
					else 
						entity.CnaeDescripcion = System.Convert.ToString(value);
				}
			}
				
			public System.String CnaeId
			{													
				get
				{
					System.Int32? data = entity.CnaeId;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null or "" stores null; other text is parsed with Convert.ToInt32, which
					// throws FormatException on non-numeric text.
					if(value == null || value.Length == 0) 
						entity.CnaeId = null;
					else 
						entity.CnaeId = System.Convert.ToInt32(value);
				}
			}			

			private esErpVistaCnae entity;
		}
	}
}
