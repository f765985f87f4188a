/*
 * Entity for one row of the fixed-asset expense view, built in two layers: an abstract base with
 * typed properties, a string facade and the query hooks, and a concrete class that supplies
 * metadata and a lazily created query. Typed properties read and write the row through the base
 * accessors, keyed by column name. esStrings converts the same values to and from text, and
 * SetProperty picks between the two paths by the runtime type of the value. InitQuery gives a
 * query its load callback and connection. When the query loads, OnQueryLoaded fills the entity and
 * refuses more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaGastosInmovilizados : esEntity
	{
		#region DynamicQuery
		/// <summary>
		/// Returns null here; the concrete subclass overrides it with its own cached query.
		/// </summary>
		protected virtual esErpVistaGastosInmovilizadosQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		#region Constructors
		public esErpVistaGastosInmovilizados()
		{

		}

		public esErpVistaGastosInmovilizados(DataRow row) : base(row)
		{

		}
		#endregion

		#region Properties
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
        public override void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes")]
        public override void SetProperty(string name, object value)
        {
            // Makes sure a row exists before any value is written, so SetProperty also works on a
            // fresh entity.
            if (this.Row == null) this.AddNew();		

            // Looks the name up as a property name, not as a column name.
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {				
                // Null and strings go through the string facade, which parses them. For example,
                // SetProperty("Cantidad", "3") ends in Convert.ToDecimal and stores 3, while null
                // clears the value.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {				
				
						case "Id": this.str.Id = (string)value; break;							
						case "Fecha": this.str.Fecha = (string)value; break;							
						case "Codigo": this.str.Codigo = (string)value; break;							
						case "Descripción": this.str.Descripción = (string)value; break;							
						case "Comentario": this.str.Comentario = (string)value; break;							
						case "Tipo": this.str.Tipo = (string)value; break;							
						case "Precio": this.str.Precio = (string)value; break;							
						case "Cantidad": this.str.Cantidad = (string)value; break;							
						case "Importe": this.str.Importe = (string)value; break;							
				
                        default:
                            break;
                    }
                }
                else
                {
                    // A non-string value is stored only when its runtime type name matches
                    // exactly: Int32 for Id, DateTime for Fecha, Decimal for the three amounts.
                    // Anything else is ignored without error, such as an int given for Precio or
                    // any non-string value for Codigo, Descripción, Comentario or Tipo.
                    switch (name)
                    {
                        
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
                            break;
						case "Fecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.Nullable<System.DateTime>)value;
                            break;
						case "Precio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio = (System.Nullable<System.Decimal>)value;
                            break;
						case "Cantidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Nullable<System.Decimal>)value;
                            break;
						case "Importe":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Importe = (System.Nullable<System.Decimal>)value;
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
		
		/// <summary>
		/// Each typed property reads and writes through the base accessor keyed by its column name,
		/// which must match the metadata exactly, including the accent in Descripción.
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				base.SetSystemInt32("Id", value);
			}
		}		
		
		virtual public System.Nullable<System.DateTime> Fecha
		{
			get
			{
				return base.GetSystemDateTime("Fecha");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha", value);
			}
		}		
		
		virtual public System.String Codigo
		{
			get
			{
				return base.GetSystemString("Codigo");
			}
			
			set
			{
				base.SetSystemString("Codigo", value);
			}
		}		
		
		virtual public System.String Descripción
		{
			get
			{
				return base.GetSystemString("Descripción");
			}
			
			set
			{
				base.SetSystemString("Descripción", value);
			}
		}		
		
		virtual public System.String Comentario
		{
			get
			{
				return base.GetSystemString("Comentario");
			}
			
			set
			{
				base.SetSystemString("Comentario", value);
			}
		}		
		
		virtual public System.String Tipo
		{
			get
			{
				return base.GetSystemString("Tipo");
			}
			
			set
			{
				base.SetSystemString("Tipo", value);
			}
		}		
		
		virtual public System.Nullable<System.Decimal> Precio
		{
			get
			{
				return base.GetSystemDecimal("Precio");
			}
			
			set
			{
				base.SetSystemDecimal("Precio", value);
			}
		}		
		
		virtual public System.Nullable<System.Decimal> Cantidad
		{
			get
			{
				return base.GetSystemDecimal("Cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("Cantidad", value);
			}
		}		
		
		virtual public System.Nullable<System.Decimal> Importe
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
			public esStrings(esErpVistaGastosInmovilizados entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Setting an empty string stores null rather than zero.
					if(value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
						
				}
			}
			
	
			public System.String Fecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);
						
				}
			}
			
	
			public System.String Codigo
			{
				get
				{
					System.String data = entity.Codigo;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Codigo = null;
					else
						entity.Codigo = Convert.ToString(value);
						
				}
			}
			
	
			public System.String Descripción
			{
				get
				{
					System.String data = entity.Descripción;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Descripción = null;
					else
						entity.Descripción = Convert.ToString(value);
						
				}
			}
			
	
			public System.String Comentario
			{
				get
				{
					System.String data = entity.Comentario;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Comentario = null;
					else
						entity.Comentario = Convert.ToString(value);
						
				}
			}
			
	
			public System.String Tipo
			{
				get
				{
					System.String data = entity.Tipo;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Tipo = null;
					else
						entity.Tipo = Convert.ToString(value);
						
				}
			}
			
	
			public System.String Precio
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Precio;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Precio = null;
					else
						entity.Precio = Convert.ToDecimal(value);
						
				}
			}
			
	
			public System.String Cantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Cantidad;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Cantidad = null;
					else
						entity.Cantidad = Convert.ToDecimal(value);
						
				}
			}
			
	
			public System.String Importe
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Importe;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Importe = null;
					else
						entity.Importe = Convert.ToDecimal(value);
						
				}
			}
			

			private esErpVistaGastosInmovilizados entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Hands the query this entity's load callback and connection; a query must pass through
		/// here before Load so that its results reach this entity.
		/// </summary>
		protected void InitQuery(esErpVistaGastosInmovilizadosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity runs before the row count check, so with two or more rows the data is
			// already in the entity when the exception is thrown.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaGastosInmovilizados can only hold one record of data");
			}
			
			// Returns what PopulateEntity reported for a load of zero or one row.
			return dataFound;
		}
		#endregion
		
		[NonSerialized]
		private esErpVistaGastosInmovilizados.esStrings esstrings;
	}

	/// <summary>
	/// Concrete entity; GetDynamicQuery and Query share one query field, so the first of them to
	/// run creates and initializes it. QueryReset clears it so the next access builds a fresh
	/// query.
	/// </summary>
	[Serializable]
	public class ErpVistaGastosInmovilizados : esErpVistaGastosInmovilizados
	{

		#region QueryDynamic

		private ErpVistaGastosInmovilizadosQuery query;

		public ErpVistaGastosInmovilizados()
		{

		}
		
		public ErpVistaGastosInmovilizados(DataRow row) : base(row)
		{
			
		}
		
		
		protected override IMetadata Meta
        {
            get
            {
                return ErpVistaGastosInmovilizadosMetadata.Meta();
            }
        }
		
		
		protected override esErpVistaGastosInmovilizadosQuery GetDynamicQuery()
        {
			if (this.query == null)
			{
				this.query = new ErpVistaGastosInmovilizadosQuery();
				this.InitQuery(query);
			}

			return this.query;
        }
		

		[BrowsableAttribute( false )]
		public ErpVistaGastosInmovilizadosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaGastosInmovilizadosQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}

		
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Stores the given query, wires it to this entity, then loads through Query, which returns
		/// that same object.
		/// </summary>
		public bool Load(ErpVistaGastosInmovilizadosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
            return this.Query.Load();
		}
		
		#endregion
	}
}
