/*
 * Abstract base entity for a single record with two fields: Importe (decimal) and
 * AlbaranClienteCodCliente (text, stored in column albaranCliente_CodCliente). Values come in
 * through the typed properties, through SetProperty by name, or as text through the esStrings
 * wrapper in str. InitQuery hooks a query so that its loaded table fills this entity, and
 * OnQueryLoaded rejects results with more than one row.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaAuxSaldoclientesPdtefacturar : esEntity
	{
        /// <summary>
        /// Gets an instance of the esErpVistaAuxSaldoclientesPdtefacturarQuery class, cast 
        /// from esDynamicQuery.
        /// </summary>
		virtual protected esErpVistaAuxSaldoclientesPdtefacturarQuery GetDynamicQuery()
		{
			return null;
		}
	
        public esErpVistaAuxSaldoclientesPdtefacturar()
        {
        }

        public esErpVistaAuxSaldoclientesPdtefacturar(DataRow row)
            : base(row)
        {
        }
        
		
        /// <summary>
        /// Applies each key through SetProperty, so an unknown name throws after the keys before it
        /// have already been set.
        /// </summary>
        public override void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }	

		/// <summary>
		/// Creates a row first if none exists. A null or string value goes through str, so "12.5"
		/// is parsed into Importe 12.5 and "" becomes null. Other values are assigned only for
		/// Importe, and only when already a Decimal; an Int32 of 5 is ignored. A name not in the
		/// metadata but present in the row's table is written raw; otherwise an exception is
		/// thrown.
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
						case "Importe":			
							this.str.Importe = (string)value;
							
							break;							
						case "AlbaranClienteCodCliente":			
							this.str.AlbaranClienteCodCliente = (string)value;
							
							break;							

						default:
							break;
					}
				}				
				else
				{
					switch (name)
					{
						
						case "Importe":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Importe = (System.Decimal?)value;
							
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
		
		
		virtual public System.Decimal? Importe
		{
			get
			{
				return base.GetSystemDecimal("Importe");
			}
			
			set
			{
				base.SetSystemDecimal("Importe", value);
			}
		}
		
		virtual public System.String AlbaranClienteCodCliente
		{
			get
			{
				return base.GetSystemString("albaranCliente_CodCliente");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_CodCliente", value);
			}
		}
		
		/// <summary>
		/// Created on first use. The backing field is NonSerialized, so after deserialization a new
		/// wrapper is built on demand.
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
		
		#region Housekeeping methods
		#region Housekeeping Methods
		protected void InitQuery(esErpVistaAuxSaldoclientesPdtefacturarQuery query)
		{
			// Routes the query's loaded DataTable to OnQueryLoaded and gives the query this
			// entity's connection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}		
		
		[System.Diagnostics.DebuggerNonUserCode]

		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			// An entity holds one record; if PopulateEntity took more than one row, the load ends
			// in an exception.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaAuxSaldoclientesPdtefacturar can only hold one record of data");
			}
			
			return val;
		}
		
		#endregion
		#endregion
				
		#region String Properties
		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpVistaAuxSaldoclientesPdtefacturar entity)
			{
				this.entity = entity;
			}
			
			public System.String Importe
			{
				get
				{
					System.Decimal? data = entity.Importe;
					// Null reads as an empty string; otherwise Decimal.ToString formats with the
					// current culture.
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					System.Decimal? data = null;
					// Null or empty text clears Importe. Any other text goes to Decimal.Parse,
					// which throws on malformed input.
					if (!System.String.IsNullOrEmpty(value))
					{
						data = Decimal.Parse(value);
					}
					entity.Importe = data;
				}
			}

			public System.String AlbaranClienteCodCliente
			{
				get
				{
					System.String data = entity.AlbaranClienteCodCliente;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Empty text is stored as null, matching the getter, which turns null into an
					// empty string.
					entity.AlbaranClienteCodCliente = value == System.String.Empty ? null : value;
				}
			}
			

			private esErpVistaAuxSaldoclientesPdtefacturar entity;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
