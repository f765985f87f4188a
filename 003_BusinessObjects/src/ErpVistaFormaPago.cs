/*
 * Defines the EntitySpaces base classes for ERP_VISTA_FORMA_PAGO records of fifteen columns: four
 * nullable integers, three strings and eight nullable boolean flags. A collection or single entity
 * wires a query to itself through InitQuery, which hands over its connection and sets
 * OnQueryLoaded as the load callback that fills the owner from the returned DataTable. Typed
 * properties read and write row columns by the database names in ColumnNames; SetProperty and the
 * str wrapper accept property names, parse strings with the Convert class and store empty strings
 * as null. One metadata instance, built during static initialization of the metadata class,
 * describes the columns and the default provider map for every instance.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	#region esErpVistaFormaPagoCollection

	/// <summary>
	/// Abstract typed collection base; its members narrow the untyped esEntityCollection API to
	/// ErpVistaFormaPago.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaFormaPagoCollection : esEntityCollection
	{
		public esErpVistaFormaPagoCollection()
		{
		}

		protected override string GetCollectionName()
		{
			// Constant name handed to the base collection; it does not change per instance or with
			// the loaded data.
			return "ErpVistaFormaPagoCollection";
		}

        #region Query Logic
        /// <summary>
        /// Binds a query to this collection: its load callback becomes OnQueryLoaded and it uses
        /// the collection's own connection, so rows it loads end up in this collection rather than
        /// in a separate result.
        /// </summary>
        protected void InitQuery(esErpVistaFormaPagoQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
        }

        /// <summary>
        /// Fills the collection from the loaded table, then reports whether anything came back: 12
        /// rows give true, an empty table gives false.
        /// </summary>
        protected bool OnQueryLoaded(DataTable table)
        {
            this.PopulateCollection(table);            

            return (this.RowCount > 0) ? true : false;
        }
        #endregion

        /// <summary>
        /// The 'as' cast lets only esErpVistaFormaPagoQuery instances through; a query of any other
        /// type reaches InitQuery as null.
        /// </summary>
        protected override void HookupQuery(esDynamicQuery query)
        {
            this.InitQuery(query as esErpVistaFormaPagoQuery);
        }

		#region IEnumerable<ErpVistaFormaPago> Members

		/// <summary>
		/// Typed wrapper; because of the 'as' cast, a base result of another type comes back as
		/// null rather than throwing.
		/// </summary>
		public virtual ErpVistaFormaPago DetachEntity(ErpVistaFormaPago entity)
		{
			return base.DetachEntity(entity) as ErpVistaFormaPago;
		}
		
		/// <summary>
		/// Same typed pattern as DetachEntity: the base does the attaching and the result is
		/// narrowed with 'as'.
		/// </summary>
		public virtual ErpVistaFormaPago AttachEntity(ErpVistaFormaPago entity)
		{
			return base.AttachEntity(entity) as ErpVistaFormaPago;
		}
		
		/// <summary>
		/// Accepts only the typed collection and leaves the merging to the base.
		/// </summary>
		public virtual void Combine(ErpVistaFormaPagoCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed read-only one; an element that is not an
		/// ErpVistaFormaPago is returned as null.
		/// </summary>
		new public ErpVistaFormaPago this[int index]
		{
			get
			{
				return base[index] as ErpVistaFormaPago;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpVistaFormaPago);
		}
		#endregion
	}
	#endregion
	
	#region esErpVistaFormaPago

	/// <summary>
	/// Abstract single-record entity; besides the typed properties it owns the lazily built str
	/// wrapper and rejects query results with more than one row.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaFormaPago : esEntity
	{
		/// <summary>
		/// Supplies no query at this level; being virtual, a derived class can return one.
		/// </summary>
		virtual protected esErpVistaFormaPagoQuery GetDynamicQuery()
		{
			return null;
		}	

		#region Constructors
		public esErpVistaFormaPago()
		{
		}

		public esErpVistaFormaPago(DataRow row) : base(row)
		{
		}
		#endregion
#region SetProperties
		/// <summary>
		/// Applies each key/value pair through SetProperty in the dictionary's enumeration order;
		/// the first unknown key throws and leaves the keys already applied in place.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Resolution order: a mapped property name takes the typed path, any other name that is a
		/// column of the current row's table is written raw, and anything else throws with the name
		/// in the message.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// A row is created first so that the writes below, and the Row.Table lookup, have a
			// row to work on.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null or string values go through the str wrapper, which parses by the property's
				// type: SetProperty("Clave", "42") stores 42, SetProperty("Recibo", "true") stores
				// true, and "" stores null for any property.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// All fifteen properties have a case here, so any string value reaches the
						// matching str setter and its conversion.
						case "FpagoId": this.str.FpagoId = (string)value; break;							
						case "FpagoDescripcion": this.str.FpagoDescripcion = (string)value; break;							
						case "Recibo": this.str.Recibo = (string)value; break;							
						case "Efectivo": this.str.Efectivo = (string)value; break;							
						case "Vale": this.str.Vale = (string)value; break;							
						case "Tranferencia": this.str.Tranferencia = (string)value; break;							
						case "AplicaCaja": this.str.AplicaCaja = (string)value; break;							
						case "IdFpagoDocCaja": this.str.IdFpagoDocCaja = (string)value; break;							
						case "CodFPago": this.str.CodFPago = (string)value; break;							
						case "NomFPago": this.str.NomFPago = (string)value; break;							
						case "Clave": this.str.Clave = (string)value; break;							
						case "Devolucion": this.str.Devolucion = (string)value; break;							
						case "Bizum": this.str.Bizum = (string)value; break;							
						case "Pagare": this.str.Pagare = (string)value; break;							
						case "EmpresaFk": this.str.EmpresaFk = (string)value; break;							
					}
				}
				else
				{
					// A non-string value is stored only when its runtime type name equals the
					// property's type exactly: an int 7 for Clave is stored, while a long 7
					// matches no check and is dropped without an error.
					switch (name)
					{
						case "FpagoId":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FpagoId = (System.Int32?)value;
							break;
						case "Recibo":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Recibo = (System.Boolean?)value;
							break;
						case "Efectivo":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Efectivo = (System.Boolean?)value;
							break;
						case "Vale":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Vale = (System.Boolean?)value;
							break;
						case "Tranferencia":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Tranferencia = (System.Boolean?)value;
							break;
						case "AplicaCaja":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AplicaCaja = (System.Boolean?)value;
							break;
						case "IdFpagoDocCaja":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdFpagoDocCaja = (System.Int32?)value;
							break;
						case "Clave":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Clave = (System.Int32?)value;
							break;
						case "Devolucion":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Devolucion = (System.Boolean?)value;
							break;
						case "Bizum":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Bizum = (System.Boolean?)value;
							break;
						case "Pagare":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Pagare = (System.Boolean?)value;
							break;
						case "EmpresaFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmpresaFk = (System.Int32?)value;
							break;						
				        // The three string properties have no case in this switch, so a non-string
				        // value for FpagoDescripcion, CodFPago or NomFPago lands here and is not
				        // stored.
				        default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Raw write for a column present in the row's table but without a mapped property;
				// no type conversion is applied.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");				
			}
		}
		#endregion
		
		#region esDefault

        /// <summary>
        /// Maps to ERP_VISTA_FORMA_PAGO.fpago_id
        /// </summary>
        virtual public System.Int32? FpagoId
        {
            // Goes through the base Int32 accessor with the database name fpago_id from
            // ColumnNames; the nullable type lets the column be empty.
            get
            {
                return base.GetSystemInt32(ErpVistaFormaPagoMetadata.ColumnNames.FpagoId);
            }
            
            set
            {
                base.SetSystemInt32(ErpVistaFormaPagoMetadata.ColumnNames.FpagoId, value);
            }
        }
      
        /// <summary>
        /// Maps to ERP_VISTA_FORMA_PAGO.fpago_descripcion
        /// </summary>
        virtual public System.String FpagoDescripcion
        {
            get
            {
                // String accessor over fpago_descripcion, which the metadata declares with at most
                // 40 characters.
                return base.GetSystemString(ErpVistaFormaPagoMetadata.ColumnNames.FpagoDescripcion);
            }
            
            set
            {
                base.SetSystemString(ErpVistaFormaPagoMetadata.ColumnNames.FpagoDescripcion, value);
            }
        }
      
        /// <summary>
        /// Maps to ERP_VISTA_FORMA_PAGO.recibo
        /// </summary>
        virtual public System.Boolean? Recibo
        {
            get
            {
                // The database column is lowercase recibo while the property is Recibo, which is
                // why every accessor is given the ColumnNames constant rather than the property
                // name.
                return base.GetSystemBoolean(ErpVistaFormaPagoMetadata.ColumnNames.Recibo);
            }
            
            set
            {
                base.SetSystemBoolean(ErpVistaFormaPagoMetadata.ColumnNames.Recibo, value);
            }
        }
      
        /// <summary>
        /// Maps to ERP_VISTA_FORMA_PAGO.Efectivo
        /// </summary>
        virtual public System.Boolean? Efectivo
        {
            get
            {
                return base.GetSystemBoolean(ErpVistaFormaPagoMetadata.ColumnNames.Efectivo);
            }
            
            set
            {
                base.SetSystemBoolean(ErpVistaFormaPagoMetadata.ColumnNames.Efectivo, value);
            }
        }
      
        /// <summary>
        /// Maps to ERP_VISTA_FORMA_PAGO.Vale
        /// </summary>
        virtual public System.Boolean? Vale
        {
            get
            {
                return base.GetSystemBoolean(ErpVistaFormaPagoMetadata.ColumnNames.Vale);
            }
            
            set
            {
                base.SetSystemBoolean(ErpVistaFormaPagoMetadata.ColumnNames.Vale, value);
            }
        }
      
        /// <summary>
        /// Maps to ERP_VISTA_FORMA_PAGO.Tranferencia
        /// </summary>
        virtual public System.Boolean? Tranferencia
        {
            get
            {
                return base.GetSystemBoolean(ErpVistaFormaPagoMetadata.ColumnNames.Tranferencia);
            }
            
            set
            {
                base.SetSystemBoolean(ErpVistaFormaPagoMetadata.ColumnNames.Tranferencia, value);
            }
        }
      
        /// <summary>
        /// Maps to ERP_VISTA_FORMA_PAGO.aplica_caja
        /// </summary>
        virtual public System.Boolean? AplicaCaja
        {
            get
            {
                // Flag stored in aplica_caja through the base Boolean accessor; a null result
                // means the column holds no flag value.
                return base.GetSystemBoolean(ErpVistaFormaPagoMetadata.ColumnNames.AplicaCaja);
            }
            
            set
            {
                base.SetSystemBoolean(ErpVistaFormaPagoMetadata.ColumnNames.AplicaCaja, value);
            }
        }
      
        /// <summary>
        /// Maps to ERP_VISTA_FORMA_PAGO.id_fpago_doc_caja
        /// </summary>
        virtual public System.Int32? IdFpagoDocCaja
        {
            get
            {
                // Integer column id_fpago_doc_caja, read and written through the base Int32
                // accessors like FpagoId.
                return base.GetSystemInt32(ErpVistaFormaPagoMetadata.ColumnNames.IdFpagoDocCaja);
            }
            
            set
            {
                base.SetSystemInt32(ErpVistaFormaPagoMetadata.ColumnNames.IdFpagoDocCaja, value);
            }
        }
      
        /// <summary>
        /// Maps to ERP_VISTA_FORMA_PAGO.Cod_FPago
        /// </summary>
        virtual public System.String CodFPago
        {
            get
            {
                // Column Cod_FPago, declared in the metadata with CharacterMaxLength 6.
                return base.GetSystemString(ErpVistaFormaPagoMetadata.ColumnNames.CodFPago);
            }
            
            set
            {
                base.SetSystemString(ErpVistaFormaPagoMetadata.ColumnNames.CodFPago, value);
            }
        }
      
        /// <summary>
        /// Maps to ERP_VISTA_FORMA_PAGO.Nom_FPago
        /// </summary>
        virtual public System.String NomFPago
        {
            get
            {
                // Column Nom_FPago, declared in the metadata with CharacterMaxLength 20.
                return base.GetSystemString(ErpVistaFormaPagoMetadata.ColumnNames.NomFPago);
            }
            
            set
            {
                base.SetSystemString(ErpVistaFormaPagoMetadata.ColumnNames.NomFPago, value);
            }
        }
      
        /// <summary>
        /// Maps to ERP_VISTA_FORMA_PAGO.Clave
        /// </summary>
        virtual public System.Int32? Clave
        {
            get
            {
                // Column and property share the name Clave; the value is a nullable Int32.
                return base.GetSystemInt32(ErpVistaFormaPagoMetadata.ColumnNames.Clave);
            }
            
            set
            {
                base.SetSystemInt32(ErpVistaFormaPagoMetadata.ColumnNames.Clave, value);
            }
        }
      
        /// <summary>
        /// Maps to ERP_VISTA_FORMA_PAGO.devolucion
        /// </summary>
        virtual public System.Boolean? Devolucion
        {
            get
            {
                return base.GetSystemBoolean(ErpVistaFormaPagoMetadata.ColumnNames.Devolucion);
            }
            
            set
            {
                base.SetSystemBoolean(ErpVistaFormaPagoMetadata.ColumnNames.Devolucion, value);
            }
        }
      
        /// <summary>
        /// Maps to ERP_VISTA_FORMA_PAGO.bizum
        /// </summary>
        virtual public System.Boolean? Bizum
        {
            get
            {
                return base.GetSystemBoolean(ErpVistaFormaPagoMetadata.ColumnNames.Bizum);
            }
            
            set
            {
                base.SetSystemBoolean(ErpVistaFormaPagoMetadata.ColumnNames.Bizum, value);
            }
        }
      
        /// <summary>
        /// Maps to ERP_VISTA_FORMA_PAGO.pagare
        /// </summary>
        virtual public System.Boolean? Pagare
        {
            get
            {
                return base.GetSystemBoolean(ErpVistaFormaPagoMetadata.ColumnNames.Pagare);
            }
            
            set
            {
                base.SetSystemBoolean(ErpVistaFormaPagoMetadata.ColumnNames.Pagare, value);
            }
        }
      
        /// <summary>
        /// Maps to ERP_VISTA_FORMA_PAGO.empresa_fk
        /// </summary>
        virtual public System.Int32? EmpresaFk
        {
            get
            {
                // Integer column empresa_fk, read and written through the base Int32 accessors.
                return base.GetSystemInt32(ErpVistaFormaPagoMetadata.ColumnNames.EmpresaFk);
            }
            
            set
            {
                base.SetSystemInt32(ErpVistaFormaPagoMetadata.ColumnNames.EmpresaFk, value);
            }
        }
		#endregion
		
		#region String Properties

		/// <summary>
		/// Created on first access and then cached; the backing field is not serialized, so a
		/// deserialized entity builds a fresh wrapper the next time str is read.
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
		
		[NonSerialized]
		private esErpVistaFormaPago.esStrings esstrings;
	
		#region esStrings
		
		/// <summary>
		/// String view of the entity used by SetProperty: getters format the typed value or return
		/// String.Empty for null, and setters parse with Convert or store null for a null or empty
		/// string.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaFormaPago entity)
			{
				this.entity = entity;
			}
			
			public System.String FpagoId
			{
				get
				{
					// A stored 15 is returned as "15"; a null column is returned as an empty
					// string, so the two cases "" and null cannot be told apart here.
					System.Int32? data = entity.FpagoId;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// "" stores null and "15" stores 15; Convert.ToInt32 throws FormatException
					// for "15.0" or "abc" and OverflowException for "3000000000", leaving the
					// column unchanged.
					if(value == null || value.Length == 0)
						entity.FpagoId = null;
					else
						entity.FpagoId = Convert.ToInt32(value);
				}
			}
			
			public System.String FpagoDescripcion
			{
				get
				{
					System.String data = entity.FpagoDescripcion;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FpagoDescripcion = null;
					else
						entity.FpagoDescripcion = Convert.ToString(value);
				}
			}
			
			public System.String Recibo
			{
				get
				{
					// Formats the flag through Convert.ToString, so true reads as "True" and false
					// as "False".
					System.Boolean? data = entity.Recibo;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "true" or "FALSE" in any letter case and with
					// surrounding spaces, but throws FormatException for "1" or "yes".
					if(value == null || value.Length == 0)
						entity.Recibo = null;
					else
						entity.Recibo = Convert.ToBoolean(value);
				}
			}
			
			public System.String Efectivo
			{
				get
				{
					System.Boolean? data = entity.Efectivo;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Efectivo = null;
					else
						entity.Efectivo = Convert.ToBoolean(value);
				}
			}
			
			public System.String Vale
			{
				get
				{
					System.Boolean? data = entity.Vale;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Vale = null;
					else
						entity.Vale = Convert.ToBoolean(value);
				}
			}
			
			public System.String Tranferencia
			{
				get
				{
					System.Boolean? data = entity.Tranferencia;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Tranferencia = null;
					else
						entity.Tranferencia = Convert.ToBoolean(value);
				}
			}
			
			public System.String AplicaCaja
			{
				get
				{
					System.Boolean? data = entity.AplicaCaja;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AplicaCaja = null;
					else
						entity.AplicaCaja = Convert.ToBoolean(value);
				}
			}
			
			public System.String IdFpagoDocCaja
			{
				get
				{
					System.Int32? data = entity.IdFpagoDocCaja;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same integer rule as FpagoId: an empty string clears the column, a
					// non-numeric string throws.
					if(value == null || value.Length == 0)
						entity.IdFpagoDocCaja = null;
					else
						entity.IdFpagoDocCaja = Convert.ToInt32(value);
				}
			}
			
			public System.String CodFPago
			{
				get
				{
					System.String data = entity.CodFPago;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Only an empty string counts as missing: " " (a single space) is stored as
					// given, because the check looks at Length and not at whitespace.
					if(value == null || value.Length == 0)
						entity.CodFPago = null;
					else
						entity.CodFPago = Convert.ToString(value);
				}
			}
			
			public System.String NomFPago
			{
				get
				{
					System.String data = entity.NomFPago;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.NomFPago = null;
					else
						entity.NomFPago = Convert.ToString(value);
				}
			}
			
			public System.String Clave
			{
				get
				{
					System.Int32? data = entity.Clave;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same integer rule as FpagoId: "" clears Clave, "42" stores 42, "4x" throws
					// FormatException.
					if(value == null || value.Length == 0)
						entity.Clave = null;
					else
						entity.Clave = Convert.ToInt32(value);
				}
			}
			
			public System.String Devolucion
			{
				get
				{
					System.Boolean? data = entity.Devolucion;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Devolucion = null;
					else
						entity.Devolucion = Convert.ToBoolean(value);
				}
			}
			
			public System.String Bizum
			{
				get
				{
					System.Boolean? data = entity.Bizum;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Bizum = null;
					else
						entity.Bizum = Convert.ToBoolean(value);
				}
			}
			
			public System.String Pagare
			{
				get
				{
					System.Boolean? data = entity.Pagare;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same flag rule as Recibo: "True" or "false" is parsed, "" clears the column,
					// anything else throws FormatException.
					if(value == null || value.Length == 0)
						entity.Pagare = null;
					else
						entity.Pagare = Convert.ToBoolean(value);
				}
			}
			
			public System.String EmpresaFk
			{
				get
				{
					System.Int32? data = entity.EmpresaFk;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same integer rule as FpagoId; an empty string clears empresa_fk.
					if(value == null || value.Length == 0)
						entity.EmpresaFk = null;
					else
						entity.EmpresaFk = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Entity whose properties every getter and setter of this wrapper reads and writes.
			/// </summary>
			private esErpVistaFormaPago entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpVistaFormaPagoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Loads the table into this entity and throws once the result holds more than one row, so
		/// a query for a single entity must match at most one row; with zero or one row it returns
		/// what PopulateEntity reported.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaFormaPago can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
		
		#region Public Method Wrappers

		#endregion	
	}
	#endregion
	
	#region esErpVistaFormaPagoQuery
	
	[Serializable]
	abstract public class esErpVistaFormaPagoQuery : esDynamicQuery
	{
		/// <summary>
		/// Every query resolves its columns against the one shared metadata instance.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaFormaPagoMetadata.Meta();
			}
		}	
		
		#region FpagoId
		
		public esQueryItem FpagoId
		{
			get
			{
				// A new query item is built on each access, bound to this query, the database
				// column name fpago_id and the Int32 type.
				return new esQueryItem(this, ErpVistaFormaPagoMetadata.ColumnNames.FpagoId, esSystemType.Int32);
			}			
		}
		#endregion
		
		#region FpagoDescripcion
		
		public esQueryItem FpagoDescripcion
		{
			get
			{
				return new esQueryItem(this, ErpVistaFormaPagoMetadata.ColumnNames.FpagoDescripcion, esSystemType.String);
			}			
		}
		#endregion
		
		#region Recibo
		
		public esQueryItem Recibo
		{
			get
			{
				// Boolean query item for the lowercase column recibo; the type given here matches
				// the Boolean type declared in the metadata.
				return new esQueryItem(this, ErpVistaFormaPagoMetadata.ColumnNames.Recibo, esSystemType.Boolean);
			}			
		}
		#endregion
		
		#region Efectivo
		
		public esQueryItem Efectivo
		{
			get
			{
				return new esQueryItem(this, ErpVistaFormaPagoMetadata.ColumnNames.Efectivo, esSystemType.Boolean);
			}			
		}
		#endregion
		
		#region Vale
		
		public esQueryItem Vale
		{
			get
			{
				return new esQueryItem(this, ErpVistaFormaPagoMetadata.ColumnNames.Vale, esSystemType.Boolean);
			}			
		}
		#endregion
		
		#region Tranferencia
		
		public esQueryItem Tranferencia
		{
			get
			{
				return new esQueryItem(this, ErpVistaFormaPagoMetadata.ColumnNames.Tranferencia, esSystemType.Boolean);
			}			
		}
		#endregion
		
		#region AplicaCaja
		
		public esQueryItem AplicaCaja
		{
			get
			{
				return new esQueryItem(this, ErpVistaFormaPagoMetadata.ColumnNames.AplicaCaja, esSystemType.Boolean);
			}			
		}
		#endregion
		
		#region IdFpagoDocCaja
		
		public esQueryItem IdFpagoDocCaja
		{
			get
			{
				return new esQueryItem(this, ErpVistaFormaPagoMetadata.ColumnNames.IdFpagoDocCaja, esSystemType.Int32);
			}			
		}
		#endregion
		
		#region CodFPago
		
		public esQueryItem CodFPago
		{
			get
			{
				return new esQueryItem(this, ErpVistaFormaPagoMetadata.ColumnNames.CodFPago, esSystemType.String);
			}			
		}
		#endregion
		
		#region NomFPago
		
		public esQueryItem NomFPago
		{
			get
			{
				return new esQueryItem(this, ErpVistaFormaPagoMetadata.ColumnNames.NomFPago, esSystemType.String);
			}			
		}
		#endregion
		
		#region Clave
		
		public esQueryItem Clave
		{
			get
			{
				return new esQueryItem(this, ErpVistaFormaPagoMetadata.ColumnNames.Clave, esSystemType.Int32);
			}			
		}
		#endregion
		
		#region Devolucion
		
		public esQueryItem Devolucion
		{
			get
			{
				return new esQueryItem(this, ErpVistaFormaPagoMetadata.ColumnNames.Devolucion, esSystemType.Boolean);
			}			
		}
		#endregion
		
		#region Bizum
		
		public esQueryItem Bizum
		{
			get
			{
				return new esQueryItem(this, ErpVistaFormaPagoMetadata.ColumnNames.Bizum, esSystemType.Boolean);
			}			
		}
		#endregion
		
		#region Pagare
		
		public esQueryItem Pagare
		{
			get
			{
				return new esQueryItem(this, ErpVistaFormaPagoMetadata.ColumnNames.Pagare, esSystemType.Boolean);
			}			
		}
		#endregion
		
		#region EmpresaFk
		
		public esQueryItem EmpresaFk
		{
			get
			{
				// Integer query item for empresa_fk; like the others it is rebuilt on every
				// access.
				return new esQueryItem(this, ErpVistaFormaPagoMetadata.ColumnNames.EmpresaFk, esSystemType.Int32);
			}			
		}
		#endregion
		
	}
	#endregion
	
	#region ErpVistaFormaPagoMetadata
	
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_FORMA_PAGO' table
	/// </summary>

	[Serializable]
	public partial class ErpVistaFormaPagoMetadata : esMetadata, IMetadata
	{
	
		#region Protected Constructor
		/// <summary>
		/// Builds the column list in ordinal order 0 to 14, matching the order of ColumnNames; all
		/// fifteen columns are nullable, and only the three strings carry a maximum length.
		/// </summary>
		protected ErpVistaFormaPagoMetadata()
		{
			_columns = new esColumnMetadataCollection();					
			esColumnMetadata c;


			// Ordinal 0; each entry pairs the database column name with the property name that
			// SetProperty looks up.
			c = new esColumnMetadata(ErpVistaFormaPagoMetadata.ColumnNames.FpagoId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaFormaPagoMetadata.PropertyNames.FpagoId;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaFormaPagoMetadata.ColumnNames.FpagoDescripcion, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFormaPagoMetadata.PropertyNames.FpagoDescripcion;
			c.CharacterMaxLength = 40;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaFormaPagoMetadata.ColumnNames.Recibo, 2, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaFormaPagoMetadata.PropertyNames.Recibo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaFormaPagoMetadata.ColumnNames.Efectivo, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaFormaPagoMetadata.PropertyNames.Efectivo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaFormaPagoMetadata.ColumnNames.Vale, 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaFormaPagoMetadata.PropertyNames.Vale;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaFormaPagoMetadata.ColumnNames.Tranferencia, 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaFormaPagoMetadata.PropertyNames.Tranferencia;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaFormaPagoMetadata.ColumnNames.AplicaCaja, 6, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaFormaPagoMetadata.PropertyNames.AplicaCaja;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaFormaPagoMetadata.ColumnNames.IdFpagoDocCaja, 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaFormaPagoMetadata.PropertyNames.IdFpagoDocCaja;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// CodFPago is limited to 6 characters, against 40 for FpagoDescripcion and 20 for
			// NomFPago.
			c = new esColumnMetadata(ErpVistaFormaPagoMetadata.ColumnNames.CodFPago, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFormaPagoMetadata.PropertyNames.CodFPago;
			c.CharacterMaxLength = 6;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaFormaPagoMetadata.ColumnNames.NomFPago, 9, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFormaPagoMetadata.PropertyNames.NomFPago;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaFormaPagoMetadata.ColumnNames.Clave, 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaFormaPagoMetadata.PropertyNames.Clave;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaFormaPagoMetadata.ColumnNames.Devolucion, 11, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaFormaPagoMetadata.PropertyNames.Devolucion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaFormaPagoMetadata.ColumnNames.Bizum, 12, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaFormaPagoMetadata.PropertyNames.Bizum;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaFormaPagoMetadata.ColumnNames.Pagare, 13, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaFormaPagoMetadata.PropertyNames.Pagare;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaFormaPagoMetadata.ColumnNames.EmpresaFk, 14, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaFormaPagoMetadata.PropertyNames.EmpresaFk;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				

		}
		#endregion
		
		/// <summary>
		/// Returns the shared instance that RegisterDelegateesDefault stores during static
		/// initialization.
		/// </summary>
		static public ErpVistaFormaPagoMetadata Meta()
		{
			return meta;
		}
		
		
		/// <summary>
		/// Exposes the identifier held by the base metadata class.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Returns the constant false; only the esDefault map is registered for this class.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names with mixed casing (recibo, Efectivo, aplica_caja); accessors and
		/// query items must use these, not the property names.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string FpagoId = "fpago_id";
			 public const string FpagoDescripcion = "fpago_descripcion";
			 public const string Recibo = "recibo";
			 public const string Efectivo = "Efectivo";
			 public const string Vale = "Vale";
			 public const string Tranferencia = "Tranferencia";
			 public const string AplicaCaja = "aplica_caja";
			 public const string IdFpagoDocCaja = "id_fpago_doc_caja";
			 public const string CodFPago = "Cod_FPago";
			 public const string NomFPago = "Nom_FPago";
			 public const string Clave = "Clave";
			 public const string Devolucion = "devolucion";
			 public const string Bizum = "bizum";
			 public const string Pagare = "pagare";
			 public const string EmpresaFk = "empresa_fk";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Property names that FindByPropertyName and the SetProperty switch labels match against;
		/// renaming one requires changing both.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string FpagoId = "FpagoId";
			 public const string FpagoDescripcion = "FpagoDescripcion";
			 public const string Recibo = "Recibo";
			 public const string Efectivo = "Efectivo";
			 public const string Vale = "Vale";
			 public const string Tranferencia = "Tranferencia";
			 public const string AplicaCaja = "AplicaCaja";
			 public const string IdFpagoDocCaja = "IdFpagoDocCaja";
			 public const string CodFPago = "CodFPago";
			 public const string NomFPago = "NomFPago";
			 public const string Clave = "Clave";
			 public const string Devolucion = "Devolucion";
			 public const string Bizum = "Bizum";
			 public const string Pagare = "Pagare";
			 public const string EmpresaFk = "EmpresaFk";
		}
		#endregion		
		
			
		/// <summary>
		/// An unknown mapName throws from the dictionary indexer before the null check; null is
		/// returned only when a null delegate was registered under that name.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
	        MapToMeta mapMethod = mapDelegates[mapName];

            if (mapMethod != null)
                return mapMethod(mapName);
            else
                return null;
		}
		
		#region MAP esDefault
		/// <summary>
		/// Called from the _esDefault field initializer: creates the delegate table and the shared
		/// metadata, registers esDefault and invokes it at once so the default provider map is
		/// built before first use.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaFormaPagoMetadata))
			{
                if (ErpVistaFormaPagoMetadata.mapDelegates == null)
                {
                    ErpVistaFormaPagoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpVistaFormaPagoMetadata.meta == null)
                {
                    ErpVistaFormaPagoMetadata.meta = new ErpVistaFormaPagoMetadata();
                }

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key, so a second registration of esDefault
				// would fail.
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}			
		
		/// <summary>
		/// Builds the default provider map on first request and caches it; the check uses mapName
		/// while storage and lookup use the fixed key esDefault, the only name registered.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
					
				// Each column is paired with its database type and CLR type; the int and bit
				// entries line up with the Int32 and Boolean types declared in the constructor.
				meta.AddTypeMap("fpago_id", new esTypeMap("int", "System.Int32"));					
					
				meta.AddTypeMap("fpago_descripcion", new esTypeMap("varchar", "System.String"));					
					
				meta.AddTypeMap("recibo", new esTypeMap("bit", "System.Boolean"));					
					
				meta.AddTypeMap("Efectivo", new esTypeMap("bit", "System.Boolean"));					
					
				meta.AddTypeMap("Vale", new esTypeMap("bit", "System.Boolean"));					
					
				meta.AddTypeMap("Tranferencia", new esTypeMap("bit", "System.Boolean"));					
					
				meta.AddTypeMap("aplica_caja", new esTypeMap("bit", "System.Boolean"));					
					
				meta.AddTypeMap("id_fpago_doc_caja", new esTypeMap("int", "System.Int32"));					
					
				meta.AddTypeMap("Cod_FPago", new esTypeMap("varchar", "System.String"));					
					
				meta.AddTypeMap("Nom_FPago", new esTypeMap("varchar", "System.String"));					
					
				meta.AddTypeMap("Clave", new esTypeMap("int", "System.Int32"));					
					
				meta.AddTypeMap("devolucion", new esTypeMap("bit", "System.Boolean"));					
					
				meta.AddTypeMap("bizum", new esTypeMap("bit", "System.Boolean"));					
					
				meta.AddTypeMap("pagare", new esTypeMap("bit", "System.Boolean"));					
					
				meta.AddTypeMap("empresa_fk", new esTypeMap("int", "System.Int32"));					
				
				
				
				// Reads and writes both use the same object name; the sp entries name the stored
				// procedures assigned to insert, update, delete and the two loads.
				meta.Source = "ERP_VISTA_FORMA_PAGO";
				meta.Destination = "ERP_VISTA_FORMA_PAGO";
				
				meta.spInsert = "proc_ERP_VISTA_FORMA_PAGOInsert";				
				meta.spUpdate = "proc_ERP_VISTA_FORMA_PAGOUpdate";		
				meta.spDelete = "proc_ERP_VISTA_FORMA_PAGODelete";
				meta.spLoadAll = "proc_ERP_VISTA_FORMA_PAGOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_FORMA_PAGOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// These static fields have no initializers, so the values stored by
		/// RegisterDelegateesDefault while _esDefault is initialized are not reset afterwards.
		/// </summary>
		static private ErpVistaFormaPagoMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// The initializer triggers the registration when the type is initialized; the stored 0 is
		/// just the method's return value.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
	#endregion
}
