/*
 * Generic base types for a single-table record with an integer key, a text title, six decimal
 * values, an order number, a calculation date and a user id. The esErpResultadosEcoDepart class
 * holds one row: its typed properties read and write named columns, the nested esStrings class
 * converts those values to and from text, and SetProperty routes a value by property name to one
 * or the other. Loading goes through a query whose OnLoadDelegate was set by InitQuery, so the
 * query's result table flows back into PopulateEntity, or into PopulateCollection for
 * esErpResultadosEcoDepartCollection. LoadByPrimaryKey chooses between dynamic SQL and the stored
 * procedure named by es.spLoadByPrimaryKey.
 */
using System;
using System.Collections;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpResultadosEcoDepartCollection : esEntityCollection
	{
		public esErpResultadosEcoDepartCollection()
		{}

		#region Housekeeping methods
		
		protected override string GetCollectionName()
		{
            return "ErpResultadosEcoDepartCollection";
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// This must run before the query loads. It points the query's load callback at this
		/// collection and gives the query the collection's connection, so the results land here and
		/// not in a new object.
		/// </summary>
		protected void InitQuery(esErpResultadosEcoDepartQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}		

        /// <summary>
        /// The query calls this with its result table. It fills the collection from the table and
        /// returns true only when at least one row came back, so an empty result gives false rather
        /// than an error.
        /// </summary>
        protected bool OnQueryLoaded(DataTable table)
        {
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
    	}
    	
		/// <summary>
		/// The framework passes a general esDynamicQuery. The as-cast gives null for any other
		/// query type, and InitQuery then throws a NullReferenceException when it sets
		/// OnLoadDelegate.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpResultadosEcoDepartQuery);
		} 		
		#endregion
		
		#region IEnumerable<ErpResultadosEcoDepart> Members

		/// <summary>
		/// Typed wrapper over the base method; the as-cast returns null if the base hands back
		/// anything other than an ErpResultadosEcoDepart.
		/// </summary>
		virtual public ErpResultadosEcoDepart DetachEntity(ErpResultadosEcoDepart entity)
		{
			return base.DetachEntity(entity) as ErpResultadosEcoDepart;
		}
		
		virtual public ErpResultadosEcoDepart AttachEntity(ErpResultadosEcoDepart entity)
		{
			return base.AttachEntity(entity) as ErpResultadosEcoDepart;
		}
		
		virtual public void Combine(ErpResultadosEcoDepartCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a read-only typed version; an item of another type reads as
		/// null.
		/// </summary>
		new public ErpResultadosEcoDepart this[int index]
		{
			get
			{
				return base[index] as ErpResultadosEcoDepart;
			}
		}
		
		/// <summary>
		/// Tells the base class which entity type this collection holds.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpResultadosEcoDepart);
		}
		#endregion
	}
	
	
	
	[Serializable]
	abstract public class esErpResultadosEcoDepart : esEntity
	{
		public esErpResultadosEcoDepart()
		{
		}

		public esErpResultadosEcoDepart(DataRow row)
			: base(row)
		{
		}
	
		#region Query Logic

		
		/// <summary>
		/// Same wiring as the collection's InitQuery, but it uses this entity's connection and
		/// sends results to PopulateEntity.
		/// </summary>
		protected void InitQuery(esErpResultadosEcoDepartQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// PopulateEntity runs first, and only then is the row count checked. A query that matches
		/// two or more rows therefore ends in an exception rather than keeping just the first row.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = this.PopulateEntity(table);
			
			if(this.RowCount > 1)
			{
				throw new Exception("esErpResultadosEcoDepart can only hold one record of data");
			}

			return retVal;
		}		
		
		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic calls Where on the result, so a subclass must
		/// override this method, as ErpResultadosEcoDepart does, or a dynamic load throws a
		/// NullReferenceException.
		/// </summary>
		protected virtual esErpResultadosEcoDepartQuery GetDynamicQuery()
		{
			return null;
		}
		
		#endregion


		#region Load By Primary Key
		
		/// <summary>
		/// Loads a single row of via the primary key
		/// </summary>
		/// <param name="id">id</param>
		/// <returns>Returns true is the row is found, otherwise false.</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// The access type is read from the connection on every call; any value other than
			// DynamicSQL takes the stored-procedure route.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Loads a single row of via the primary key
		/// </summary>
		/// <param name="sqlAccessType">An enum designating the access method to use, DynamicSQL or StoredProcedures.</param>
		/// <param name="id">id</param>
		/// <returns>Returns true is the row is found, otherwise false.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			// This overload ignores the connection's setting and uses the caller's choice, with
			// the same rule that anything but DynamicSQL means a stored procedure.
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// In ErpResultadosEcoDepart this is the same cached object that Query returns.
			esErpResultadosEcoDepartQuery query = this.GetDynamicQuery();		
			// The == operator on the query item builds a filter on column "id", not a bool. For
			// example, id 7 gives a filter for id equal to 7.
			query.Where(query.Id == id);
			// Load runs the query, and its result table comes back through OnQueryLoaded.
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
            esParameters parms = new esParameters();
			
			// The parameter is named "id", and the procedure named by es.spLoadByPrimaryKey is
			// called with it.
			parms.Add("id",id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
					
		}


		#endregion
		
		
		#region SetProperties, Parameters, and Properties 

        public override void SetProperties(IDictionary values)
        {                    
			// Keys are applied one at a time in enumeration order. A key that is not a string
			// throws an InvalidCastException in this foreach.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}			
        }
        
        public override void SetProperty(string name, object value)
        {         
			// Makes sure a row exists before anything is written, so setting a property on a fresh
			// entity creates its row first.
			if(this.Row == null) this.AddNew();
			
			// The lookup uses the property name, such as "ImpActual", not the column name, such as
			// "imp_actual".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
				// Null and string values go through esStrings, which parses text. For example,
				// "42" for Orden becomes 42, and null clears the value.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
					case "Id": this.str.Id = (string)value; break;							
					// Titulo has a case only here. A non-string value for it falls into the second
					// switch, which has no Titulo case, so the title is left unchanged.
					case "Titulo": this.str.Titulo = (string)value; break;							
					case "ImpActual": this.str.ImpActual = (string)value; break;							
					case "ImpAno1": this.str.ImpAno1 = (string)value; break;							
					case "ImpAno2": this.str.ImpAno2 = (string)value; break;							
					case "PorActual": this.str.PorActual = (string)value; break;							
					case "PorAno1": this.str.PorAno1 = (string)value; break;							
					case "PorAno2": this.str.PorAno2 = (string)value; break;							
					case "Orden": this.str.Orden = (string)value; break;							
					case "FechaCalculo": this.str.FechaCalculo = (string)value; break;							
					case "IdUser": this.str.IdUser = (string)value; break;							
						default: break;
					}
				}
				else
				{
					// A non-string value is assigned only when its runtime type name matches
					// exactly. A long 5 for "Id" or a double for "ImpActual" matches no check, and
					// the property is left unchanged without error.
					switch (name)
					{
					case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
					case "ImpActual":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpActual = (System.Decimal?)value;
							break;
						
					case "ImpAno1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpAno1 = (System.Decimal?)value;
							break;
						
					case "ImpAno2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpAno2 = (System.Decimal?)value;
							break;
						
					case "PorActual":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PorActual = (System.Decimal?)value;
							break;
						
					case "PorAno1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PorAno1 = (System.Decimal?)value;
							break;
						
					case "PorAno2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PorAno2 = (System.Decimal?)value;
							break;
						
					case "Orden":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Orden = (System.Int32?)value;
							break;
						
					case "FechaCalculo":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaCalculo = (System.DateTime?)value;
							break;
						
					case "IdUser":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdUser = (System.Int32?)value;
							break;
						
						// A name found in the metadata but handled by no case here is ignored.
						default:
							break;
					}					
				}
            }
            else if (this.Row.Table.Columns.Contains(name))
            {
				// Names that are not in the metadata but exist as columns of the loaded table are
				// written raw, with no type check.
				this.Row[name] = value;
            }
            else
            {			 
                // Any name that is neither a metadata property nor a table column ends here.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
 
        }
		
		/// <summary>
		/// Each typed property reads and writes its row column by a lowercase name. These names
		/// must match the ones esErpResultadosEcoDepartQuery uses, for example "id" here and in its
		/// Id item.
		/// </summary>
		virtual public int? Id
		{
			get
			{
				return this.GetSystemInt32("id");
			}
			
			set
			{
				this.SetSystemInt32("id", value);
			}
		}				
		
		virtual public System.String Titulo
		{
			get
			{
				return this.GetSystemString("titulo");
			}
			
			set
			{
				this.SetSystemString("titulo", value);
			}
		}				
		
		virtual public decimal? ImpActual
		{
			get
			{
				return this.GetSystemDecimal("imp_actual");
			}
			
			set
			{
				this.SetSystemDecimal("imp_actual", value);
			}
		}				
		
		virtual public decimal? ImpAno1
		{
			get
			{
				return this.GetSystemDecimal("imp_ano1");
			}
			
			set
			{
				this.SetSystemDecimal("imp_ano1", value);
			}
		}				
		
		virtual public decimal? ImpAno2
		{
			get
			{
				return this.GetSystemDecimal("imp_ano2");
			}
			
			set
			{
				this.SetSystemDecimal("imp_ano2", value);
			}
		}				
		
		virtual public decimal? PorActual
		{
			get
			{
				return this.GetSystemDecimal("por_actual");
			}
			
			set
			{
				this.SetSystemDecimal("por_actual", value);
			}
		}				
		
		virtual public decimal? PorAno1
		{
			get
			{
				return this.GetSystemDecimal("por_ano1");
			}
			
			set
			{
				this.SetSystemDecimal("por_ano1", value);
			}
		}				
		
		virtual public decimal? PorAno2
		{
			get
			{
				return this.GetSystemDecimal("por_ano2");
			}
			
			set
			{
				this.SetSystemDecimal("por_ano2", value);
			}
		}				
		
		virtual public int? Orden
		{
			get
			{
				return this.GetSystemInt32("orden");
			}
			
			set
			{
				this.SetSystemInt32("orden", value);
			}
		}				
		
		virtual public DateTime? FechaCalculo
		{
			get
			{
				return this.GetSystemDateTime("fecha_calculo");
			}
			
			set
			{
				this.SetSystemDateTime("fecha_calculo", value);
			}
		}				
		
		virtual public int? IdUser
		{
			get
			{
				return this.GetSystemInt32("id_user");
			}
			
			set
			{
				this.SetSystemInt32("id_user", value);
			}
		}				
		

		#endregion
		
		#region String Properties
		
		#region esStrings
        /// <summary>
        /// Use this class to SET the properties of this instance based on string values.
        /// </summary>
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			// Created on first use and then reused for this entity.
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
		/// Not serialized, so after deserialization this is null and the str getter rebuilds it on
		/// demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		
		/// <summary>
		/// Used internally to get and set the properties of this object using strings.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Holds no values of its own: every read and write goes straight through the entity's
			/// typed properties.
			/// </summary>
			public esStrings(esErpResultadosEcoDepart entity)
			{
				this.entity = entity;
			}
			
		
			public System.String Id
			{
				get 
				{
					System.Int32? data = entity.Id;
					// Null reads as an empty string; otherwise the number is converted to its text
					// form.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the value. Other text is parsed with
					// Convert.ToInt32, which throws a FormatException for "abc" and an
					// OverflowException for values outside the Int32 range.
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
		
			public System.String Titulo
			{
				get 
				{
					System.String data = entity.Titulo;
					// Null reads as an empty string, and the setter stores empty text as null, so
					// an empty title comes back as null.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Titulo = null;
					else
						entity.Titulo = Convert.ToString(value);
				}
			}
				
		
			public System.String ImpActual
			{
				get 
				{
					System.Decimal? data = entity.ImpActual;
					// The text is formatted with the current culture, so a comma may appear as the
					// decimal separator.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal parses using the current culture. "1,5" becomes 1.5 under
					// a comma-decimal culture but 15 under en-US, where the comma is read as a
					// group separator.
					if(value == null || value.Length == 0) 
						entity.ImpActual = null;
					else
						entity.ImpActual = Convert.ToDecimal(value);
				}
			}
				
		
			public System.String ImpAno1
			{
				get 
				{
					System.Decimal? data = entity.ImpAno1;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImpAno1 = null;
					else
						entity.ImpAno1 = Convert.ToDecimal(value);
				}
			}
				
		
			public System.String ImpAno2
			{
				get 
				{
					System.Decimal? data = entity.ImpAno2;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImpAno2 = null;
					else
						entity.ImpAno2 = Convert.ToDecimal(value);
				}
			}
				
		
			public System.String PorActual
			{
				get 
				{
					System.Decimal? data = entity.PorActual;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PorActual = null;
					else
						entity.PorActual = Convert.ToDecimal(value);
				}
			}
				
		
			public System.String PorAno1
			{
				get 
				{
					System.Decimal? data = entity.PorAno1;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PorAno1 = null;
					else
						entity.PorAno1 = Convert.ToDecimal(value);
				}
			}
				
		
			public System.String PorAno2
			{
				get 
				{
					System.Decimal? data = entity.PorAno2;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PorAno2 = null;
					else
						entity.PorAno2 = Convert.ToDecimal(value);
				}
			}
				
		
			public System.String Orden
			{
				get 
				{
					System.Int32? data = entity.Orden;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Orden = null;
					else
						entity.Orden = Convert.ToInt32(value);
				}
			}
				
		
			public System.String FechaCalculo
			{
				get 
				{
					System.DateTime? data = entity.FechaCalculo;
					// The date text depends on the current culture's date format.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture, so text written under
					// another culture may swap day and month or throw a FormatException.
					if(value == null || value.Length == 0) 
						entity.FechaCalculo = null;
					else
						entity.FechaCalculo = Convert.ToDateTime(value);
				}
			}
				
		
			public System.String IdUser
			{
				get 
				{
					System.Int32? data = entity.IdUser;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdUser = null;
					else
						entity.IdUser = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// Set once by the constructor.
			/// </summary>
			private esErpResultadosEcoDepart entity;
		}
		#endregion
		
		#endregion
	}
}
