/*
 * Abstract EntitySpaces base classes for VencimientoRecibo data: a typed collection and a
 * single-row entity. Both attach a typed query to themselves through InitQuery, whose
 * OnQueryLoaded callback fills the object from the returned DataTable; the entity also rejects a
 * result with more than one row. The entity exposes nullable typed properties over columns named
 * by VencimientoReciboMetadata, plus an esStrings wrapper that converts each value to and from
 * text. SetProperty sends string or null values through that wrapper and other values through the
 * typed properties, and writes raw to the row for names absent from the metadata.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVencimientoReciboCollection : esEntityCollection
	{
		public esVencimientoReciboCollection()
		{
		}
		
		/// <summary>
		/// The name this collection reports to the framework.
		/// </summary>
		protected override string GetCollectionName()
		{
			return "VencimientoReciboCollection";
		}

		#region Query Logic
		/// <summary>
		/// Ties the query to this collection: results come back through OnQueryLoaded, and the
		/// query runs on the collection's connection.
		/// </summary>
		protected void InitQuery(esVencimientoReciboQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
        /// <summary>
        /// Replaces the collection's contents from the loaded table and returns true only when at
        /// least one row arrived; an empty result gives false.
        /// </summary>
        protected bool OnQueryLoaded(DataTable table)
        {
            this.PopulateCollection(table);
            return (this.RowCount > 0) ? true : false;
        }

        /// <summary>
        /// Expects an esVencimientoReciboQuery. The as cast yields null for any other query type,
        /// and InitQuery then dereferences that null.
        /// </summary>
        protected override void HookupQuery(esDynamicQuery query)
        {
            this.InitQuery(query as esVencimientoReciboQuery);
        }
		#endregion
		
		#region Helper Functions		
		/// <summary>
		/// Typed wrappers over the base methods; the as cast gives null if the base returns
		/// anything other than a VencimientoRecibo.
		/// </summary>
		public virtual VencimientoRecibo DetachEntity(VencimientoRecibo entity)
		{
			return base.DetachEntity(entity) as VencimientoRecibo;
		}
		
		public virtual VencimientoRecibo AttachEntity(VencimientoRecibo entity)
		{
			return base.AttachEntity(entity) as VencimientoRecibo;
		}
		
		public virtual void Combine(VencimientoReciboCollection collection)
		{
			base.Combine(collection);
		}
		
        /// <summary>
        /// Hides the base indexer to return the typed entity, and is get-only.
        /// </summary>
        public new VencimientoRecibo this[int index]
        {
			get { return base[index] as VencimientoRecibo; }
		}

        public override Type GetEntityType()
		{
			return typeof(VencimientoRecibo);
		}
		#endregion
	}
	
	[Serializable]
	abstract public class esVencimientoRecibo : esEntity
	{
        /// <summary>
        /// Not serialized; str creates a new wrapper on its first access after deserialization.
        /// </summary>
        [NonSerialized]
		private esVencimientoRecibo.esStrings _esstrings = null;
		
		/// <summary>
		/// Returns null here, so dynamic loading depends on a subclass overriding this method to
		/// supply a real query.
		/// </summary>
		virtual protected esVencimientoReciboQuery GetDynamicQuery()
        {
			return null;
        }
		
		#region Constructors
		#region Default Constructor
        public esVencimientoRecibo()
        {
		}
        #endregion

		#region Row / DataReader Constructor
        public esVencimientoRecibo(DataRow row) : base(row)
        {
		}
        #endregion
		#endregion
	
		/// <summary>
		/// Chooses by the connection's access type: DynamicSQL builds a query, and any other value
		/// calls the stored procedure.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 numRec)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(numRec);
			else
				return LoadByPrimaryKeyStoredProcedure(numRec);
		}

		/// <summary>
		/// Makes the same choice, but from the access type the caller passes instead of the
		/// connection's.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 numRec)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(numRec);
			else
				return LoadByPrimaryKeyStoredProcedure(numRec);
		}
		
		/// <summary>
		/// Filters on NumRec equal to the key and loads through the query from GetDynamicQuery.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 numRec)
		{
			esVencimientoReciboQuery query = this.GetDynamicQuery();
		    query.Where(query.NumRec == numRec);
			return query.Load();
		}

        private bool LoadByPrimaryKeyStoredProcedure(System.Int32 numRec)
        {
            // Passes the key as parameter NumRec to the procedure named by es.spLoadByPrimaryKey.
            esParameters esParms = new esParameters();
			esParms.Add("NumRec",numRec);
            return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, esParms);
        }
		#region SetProperties
        /// <summary>
        /// Applies each key through SetProperty in the dictionary's enumeration order; an unknown
        /// name throws and stops the loop, and assignments already made stay applied.
        /// </summary>
        public override void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }
        
        /// <summary>
        /// Looks the name up by property name in the metadata. A null or string value goes through
        /// str, which parses text into the column's type. Any other value is assigned only when its
        /// runtime type exactly matches the property. A name missing from the metadata but present
        /// as a row column is written raw, and any other name throws.
        /// </summary>
        public override void SetProperty(string name, object value)
        {
            // Creates a row first so the setters have somewhere to write.
            if (this.Row == null) this.AddNew();

            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

            if (col != null)
            {
                // Null takes this branch as well, and each str setter turns null into a null
                // column value.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {				
							
						case "Cliente":			
									
							this.str.Cliente = (string)value;
							
							break;							
							
						// Example: "42" stores 42, "" stores null, and "abc" makes Convert.ToInt32
						// throw FormatException.
						case "FacturaNum":			
									
							this.str.FacturaNum = (string)value;
							
							break;							
							
						case "FacturaEjercicio":			
									
							this.str.FacturaEjercicio = (string)value;
							
							break;							
							
						case "FacturaSerie":			
									
							this.str.FacturaSerie = (string)value;
							
							break;							
							
						case "Fecha":			
									
							this.str.Fecha = (string)value;
							
							break;							
							
						case "Importe":			
									
							this.str.Importe = (string)value;
							
							break;							
							
						case "Cobrado":			
									
							this.str.Cobrado = (string)value;
							
							break;							
							
						case "Efecto":			
									
							this.str.Efecto = (string)value;
							
							break;							
							
						case "Contabilizado":			
									
							this.str.Contabilizado = (string)value;
							
							break;							
							
						case "Ncc":			
									
							this.str.Ncc = (string)value;
							
							break;							
							
						case "Concepto":			
									
							this.str.Concepto = (string)value;
							
							break;							
							
						case "Remesa":			
									
							this.str.Remesa = (string)value;
							
							break;							
							
						case "NumRec":			
									
							this.str.NumRec = (string)value;
							
							break;							
							
						case "FechaEnvio":			
									
							this.str.FechaEnvio = (string)value;
							
							break;							
							
						case "RazonSocial":			
									
							this.str.RazonSocial = (string)value;
							
							break;
							
						// Metadata names without a case here are ignored without error.
						default:
							break;
                    }
                }
                else
                {
                    // Only the non-string properties have cases. The check compares full type
                    // names, so a boxed long given for FacturaNum, or an int given for Importe,
                    // falls through and nothing is assigned.
                    switch (name)
                    {                                              
								
						case "FacturaNum":
						
							if ( value == null || value.GetType().ToString() == "System.Int32")
								this.FacturaNum = (System.Int32?)value;
							break;
								
						case "Fecha":
						
							if ( value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
							break;
								
						case "Importe":
						
							if ( value == null || value.GetType().ToString() == "System.Decimal")
								this.Importe = (System.Decimal?)value;
							break;
								
						case "Cobrado":
						
							if ( value == null || value.GetType().ToString() == "System.Boolean")
								this.Cobrado = (System.Boolean?)value;
							break;
								
						case "Contabilizado":
						
							if ( value == null || value.GetType().ToString() == "System.Boolean")
								this.Contabilizado = (System.Boolean?)value;
							break;
								
						case "Remesa":
						
							if ( value == null || value.GetType().ToString() == "System.Int32")
								this.Remesa = (System.Int32?)value;
							break;
								
						case "NumRec":
						
							if ( value == null || value.GetType().ToString() == "System.Int32")
								this.NumRec = (System.Int32?)value;
							break;
								
						case "FechaEnvio":
						
							if ( value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaEnvio = (System.DateTime?)value;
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
                // The message includes the name that failed, which helps trace a bad key passed to
                // SetProperties.
                throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		

		#region SQL_Properties

        /// <summary>
        /// Each property reads and writes one row column through the base typed accessors, keyed by
        /// the column name constant.
        /// </summary>
        virtual public System.String Cliente
        {
			get
			{
				return base.GetSystemString(VencimientoReciboMetadata.ColumnNames.Cliente);
			}
			
            set
            {
				base.SetSystemString(VencimientoReciboMetadata.ColumnNames.Cliente, value);
            }
        }
        virtual public System.Int32? FacturaNum
        {
			get
			{
				return base.GetSystemInt32(VencimientoReciboMetadata.ColumnNames.FacturaNum);
			}
			
            set
            {
				base.SetSystemInt32(VencimientoReciboMetadata.ColumnNames.FacturaNum, value);
            }
        }
        virtual public System.String FacturaEjercicio
        {
			get
			{
				return base.GetSystemString(VencimientoReciboMetadata.ColumnNames.FacturaEjercicio);
			}
			
            set
            {
				base.SetSystemString(VencimientoReciboMetadata.ColumnNames.FacturaEjercicio, value);
            }
        }
        virtual public System.String FacturaSerie
        {
			get
			{
				return base.GetSystemString(VencimientoReciboMetadata.ColumnNames.FacturaSerie);
			}
			
            set
            {
				base.SetSystemString(VencimientoReciboMetadata.ColumnNames.FacturaSerie, value);
            }
        }
        virtual public System.DateTime? Fecha
        {
			get
			{
				return base.GetSystemDateTime(VencimientoReciboMetadata.ColumnNames.Fecha);
			}
			
            set
            {
				base.SetSystemDateTime(VencimientoReciboMetadata.ColumnNames.Fecha, value);
            }
        }
        virtual public System.Decimal? Importe
        {
			get
			{
				return base.GetSystemDecimal(VencimientoReciboMetadata.ColumnNames.Importe);
			}
			
            set
            {
				base.SetSystemDecimal(VencimientoReciboMetadata.ColumnNames.Importe, value);
            }
        }
        virtual public System.Boolean? Cobrado
        {
			get
			{
				return base.GetSystemBoolean(VencimientoReciboMetadata.ColumnNames.Cobrado);
			}
			
            set
            {
				base.SetSystemBoolean(VencimientoReciboMetadata.ColumnNames.Cobrado, value);
            }
        }
        virtual public System.String Efecto
        {
			get
			{
				return base.GetSystemString(VencimientoReciboMetadata.ColumnNames.Efecto);
			}
			
            set
            {
				base.SetSystemString(VencimientoReciboMetadata.ColumnNames.Efecto, value);
            }
        }
        virtual public System.Boolean? Contabilizado
        {
			get
			{
				return base.GetSystemBoolean(VencimientoReciboMetadata.ColumnNames.Contabilizado);
			}
			
            set
            {
				base.SetSystemBoolean(VencimientoReciboMetadata.ColumnNames.Contabilizado, value);
            }
        }
        /// <summary>
        /// Ncc uses the literal column name "NCC" rather than a ColumnNames constant.
        /// </summary>
        virtual public System.String Ncc
        {
			get
			{
				return base.GetSystemString("NCC");
			}
			
            set
            {
				base.SetSystemString("NCC", value);
            }
        }
        virtual public System.String Concepto
        {
			get
			{
				return base.GetSystemString(VencimientoReciboMetadata.ColumnNames.Concepto);
			}
			
            set
            {
				base.SetSystemString(VencimientoReciboMetadata.ColumnNames.Concepto, value);
            }
        }
        virtual public System.Int32? Remesa
        {
			get
			{
				return base.GetSystemInt32(VencimientoReciboMetadata.ColumnNames.Remesa);
			}
			
            set
            {
				base.SetSystemInt32(VencimientoReciboMetadata.ColumnNames.Remesa, value);
            }
        }
        virtual public System.Int32? NumRec
        {
			get
			{
				return base.GetSystemInt32(VencimientoReciboMetadata.ColumnNames.NumRec);
			}
			
            set
            {
				base.SetSystemInt32(VencimientoReciboMetadata.ColumnNames.NumRec, value);
            }
        }
        virtual public System.DateTime? FechaEnvio
        {
			get
			{
				return base.GetSystemDateTime(VencimientoReciboMetadata.ColumnNames.FechaEnvio);
			}
			
            set
            {
				base.SetSystemDateTime(VencimientoReciboMetadata.ColumnNames.FechaEnvio, value);
            }
        }
        virtual public System.String RazonSocial
        {
			get
			{
				return base.GetSystemString(VencimientoReciboMetadata.ColumnNames.RazonSocial);
			}
			
            set
            {
				base.SetSystemString(VencimientoReciboMetadata.ColumnNames.RazonSocial, value);
            }
        }

		#endregion	

		#region String Properties

        /// <summary>
        /// Hidden from designers; created on first access and then reused.
        /// </summary>
        [BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				if (_esstrings == null)
				{
					_esstrings = new esStrings(this);
				}
			
				return _esstrings;
			}
		}
		#endregion	

		#region String Properties

		/// <summary>
		/// A text view of the entity. Getters return an empty string for null and otherwise call
		/// ToString. Setters store null for null or empty text and otherwise convert with Convert,
		/// which throws on text it cannot parse. Because of this, reading back "" cannot tell a
		/// null value from an empty string.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esVencimientoRecibo entity)
			{
				this.entity = entity;
			}
	
			private esVencimientoRecibo entity;
			
						
			public System.String Cliente
			{
				get
				{
					System.String data = entity.Cliente;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value == String.Empty)
					{
						entity.Cliente = null;
					}
					else
					{
						entity.Cliente = Convert.ToString(value);
					}
				}
			}
						
			/// <summary>
			/// Round trip: a stored 42 reads as "42"; writing "42" stores 42 again, and writing ""
			/// stores null.
			/// </summary>
			public System.String FacturaNum
			{
				get
				{
					System.Int32? data = entity.FacturaNum;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value == String.Empty)
					{
						entity.FacturaNum = null;
					}
					else
					{
						entity.FacturaNum = Convert.ToInt32(value);
					}
				}
			}
						
			public System.String FacturaEjercicio
			{
				get
				{
					System.String data = entity.FacturaEjercicio;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value == String.Empty)
					{
						entity.FacturaEjercicio = null;
					}
					else
					{
						entity.FacturaEjercicio = Convert.ToString(value);
					}
				}
			}
						
			public System.String FacturaSerie
			{
				get
				{
					System.String data = entity.FacturaSerie;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value == String.Empty)
					{
						entity.FacturaSerie = null;
					}
					else
					{
						entity.FacturaSerie = Convert.ToString(value);
					}
				}
			}
						
			/// <summary>
			/// Both directions use the current culture, so text produced by the getter parses back
			/// under the same culture.
			/// </summary>
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value == String.Empty)
					{
						entity.Fecha = null;
					}
					else
					{
						entity.Fecha = Convert.ToDateTime(value);
					}
				}
			}
						
			/// <summary>
			/// Convert.ToDecimal reads the decimal separator of the current culture, so "12.5" and
			/// "12,5" parse differently depending on that culture.
			/// </summary>
			public System.String Importe
			{
				get
				{
					System.Decimal? data = entity.Importe;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value == String.Empty)
					{
						entity.Importe = null;
					}
					else
					{
						entity.Importe = Convert.ToDecimal(value);
					}
				}
			}
						
			/// <summary>
			/// A stored true reads as "True". Convert.ToBoolean accepts "true" or "false" in any
			/// letter case but throws on "1" or "0".
			/// </summary>
			public System.String Cobrado
			{
				get
				{
					System.Boolean? data = entity.Cobrado;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value == String.Empty)
					{
						entity.Cobrado = null;
					}
					else
					{
						entity.Cobrado = Convert.ToBoolean(value);
					}
				}
			}
						
			public System.String Efecto
			{
				get
				{
					System.String data = entity.Efecto;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value == String.Empty)
					{
						entity.Efecto = null;
					}
					else
					{
						entity.Efecto = Convert.ToString(value);
					}
				}
			}
						
			public System.String Contabilizado
			{
				get
				{
					System.Boolean? data = entity.Contabilizado;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value == String.Empty)
					{
						entity.Contabilizado = null;
					}
					else
					{
						entity.Contabilizado = Convert.ToBoolean(value);
					}
				}
			}
						
			public System.String Ncc
			{
				get
				{
					System.String data = entity.Ncc;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value == String.Empty)
					{
						entity.Ncc = null;
					}
					else
					{
						entity.Ncc = Convert.ToString(value);
					}
				}
			}
						
			public System.String Concepto
			{
				get
				{
					System.String data = entity.Concepto;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value == String.Empty)
					{
						entity.Concepto = null;
					}
					else
					{
						entity.Concepto = Convert.ToString(value);
					}
				}
			}
						
			public System.String Remesa
			{
				get
				{
					System.Int32? data = entity.Remesa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value == String.Empty)
					{
						entity.Remesa = null;
					}
					else
					{
						entity.Remesa = Convert.ToInt32(value);
					}
				}
			}
						
			/// <summary>
			/// NumRec is the key that LoadByPrimaryKey filters on; writing "" clears it to null.
			/// </summary>
			public System.String NumRec
			{
				get
				{
					System.Int32? data = entity.NumRec;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value == String.Empty)
					{
						entity.NumRec = null;
					}
					else
					{
						entity.NumRec = Convert.ToInt32(value);
					}
				}
			}
						
			public System.String FechaEnvio
			{
				get
				{
					System.DateTime? data = entity.FechaEnvio;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value == String.Empty)
					{
						entity.FechaEnvio = null;
					}
					else
					{
						entity.FechaEnvio = Convert.ToDateTime(value);
					}
				}
			}
						
			public System.String RazonSocial
			{
				get
				{
					System.String data = entity.RazonSocial;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value == String.Empty)
					{
						entity.RazonSocial = null;
					}
					else
					{
						entity.RazonSocial = Convert.ToString(value);
					}
				}
			}
			
			
		}
		#endregion	
		
		#region Query Logic
		/// <summary>
		/// Same wiring as in the collection, but using the entity's own connection.
		/// </summary>
		protected void InitQuery(esVencimientoReciboQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// Fills the entity first and then throws if more than one row came back, so the rows are
		/// already loaded when the exception is raised. Otherwise it returns PopulateEntity's
		/// result.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{			
			bool retVal = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esVencimientoRecibo can only hold one record of data");
			}
			
			return retVal;
		}		
		#endregion		
	}
}
