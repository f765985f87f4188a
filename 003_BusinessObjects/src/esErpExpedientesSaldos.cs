using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_EXPEDIENTES_SALDOS' table
	/// </summary>

	[Serializable]
	abstract public class esErpExpedientesSaldos : esEntity
	{		
		#region ExpSaldosByIdExpFk - One To One
		/// <summary>
		/// Zero or One to One Relationship
		/// </summary>
		[System.CLSCompliant(false)]
		internal protected ErpExpedientes _UpToErpExpedientesByIdExpFk;
		#endregion
		
		#region ExpSaldosByIdRecursoFk - One To One
		/// <summary>
		/// Zero or One to One Relationship
		/// </summary>
		[System.CLSCompliant(false)]
		internal protected ErpExpedientesRecursos _UpToErpExpedientesRecursosByIdRecursoFk;
		#endregion
		
		
		/// <summary>
		/// Not serialized, so after deserialization the string wrapper is rebuilt lazily by the str
		/// property.
		/// </summary>
		[System.NonSerialized]
		private esErpExpedientesSaldos.esStrings esstrings;
		
		
		#region Dynamic Query Methods
        /// <summary>
        /// Internal use: Used by the Load factories and mechanisms in the
        /// EntitySpaces Framework.
        /// </summary>
		virtual protected esErpExpedientesSaldosQuery GetDynamicQuery()
		{
			// This returns null here. LoadByPrimaryKeyDynamic calls Where on the result, so
			// dynamic loading needs a derived class that overrides this to supply a query.
			return null;
		}
		#endregion
		
		#region Constructors
		
		public esErpExpedientesSaldos()
		{
		}
		
		public esErpExpedientesSaldos(DataRow row)
			: base(row)
		{
		}
		
		#endregion

		#region Load By Primary Key

        /// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>
		/// Helpful Links
		/// <list type="bullet">
		///		<item>
		///			<description>For more information about loading and saving EntitySpaces entities, go here: http://entityspaces.net/portal/AdvancedUsage/DynamicLoadAndSave.aspx</description>
		///		</item>
		///		<item>
		///			<description>For more information about how EntitySpaces stored procedures work, go here: http://entityspaces.net/portal/AdvancedUsage/StoredProcedures.aspx</description>
		///		</item>
		/// </list>
		/// </remarks>
		/// <param name="id">PrimaryKey.Id</param>
		public virtual bool LoadByPrimaryKey(int id)
        {
            // Any access type other than DynamicSQL goes through the stored procedure named in
            // es.spLoadByPrimaryKey.
            if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return this.LoadByPrimaryKeyDynamic(id); 
            else
                return this.LoadByPrimaryKeyStoredProcedure(id);
        }

		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>
		/// Helpful Links
		/// <list type="bullet">
		///		<item>
		///			<description>For more information about loading and saving EntitySpaces entities, go here: http://entityspaces.net/portal/AdvancedUsage/DynamicLoadAndSave.aspx</description>
		///		</item>
		///		<item>
		///			<description>For more information about how EntitySpaces stored procedures work, go here: http://entityspaces.net/portal/AdvancedUsage/StoredProcedures.aspx</description>
		///		</item>
		/// </list>
		/// </remarks>
		/// <param name="sqlAccessType">reference parameter that represents the access type for this query</param>
		/// <param name="id">PrimaryKey.Id</param>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
        {
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return this.LoadByPrimaryKeyDynamic(id); 
            else
                return this.LoadByPrimaryKeyStoredProcedure(id);
        }

		/// <summary>
		/// Loads an entity by primary key using dynamic SQL.
		/// </summary>
		/// <param name="id">PrimaryKey.Id</param>
		/// <returns>true if an existing row was found otherwise false.</returns>
        private bool LoadByPrimaryKeyDynamic(int id)
        {
            esErpExpedientesSaldosQuery query = this.GetDynamicQuery();
            query.Where(query.Id == id);
            // Returns the Load result, which comes from OnQueryLoaded once the query has run.
            return query.Load();
        }
				
		/// <summary>
		/// Loads an entity by primary key using the stored procedure 'proc_ERP_EXPEDIENTES_SALDOSLoadByPrimaryKey'.
		/// </summary>
		/// <param name="id">PrimaryKey.Id</param>
		/// <returns>true if an existing row was found otherwise false.</returns>
        private bool LoadByPrimaryKeyStoredProcedure(int id)
        {
            esParameters parms = new esParameters();
            // The parameter name "id" must match the name the load procedure expects.
            parms.Add("id",id);
            return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
        
		#region SetProperties (Dictionary/XML)
		/// <summary>
		/// Loads the <see cref="esErpExpedientesSaldos"/> object with values from a <see cref="System.Collections.IDictionary"/> object.
		/// </summary>
		/// <param name="values">A <see cref="System.Collections.IDictionary"/> containing property values.</param>
		public override void SetProperties(System.Collections.IDictionary values)
		{
		    // Keys are applied one at a time through SetProperty. Every key must be a string, or
		    // the foreach cast throws InvalidCastException.
		    foreach(string propertyName in values.Keys)
			{
                  this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets a property a type safe way.
		/// </summary>
		/// <param name="name">the name of the property to set.</param>
		/// <param name="value">the value to set the property to.</param>
		override public void SetProperty(string name, object value)
		{
            // Creates a row when the entity has none, so the assignments below have a target.
            if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{			
                // Null and string values go through str, which parses the text into the column
                // type. For example, "12.5" for Importe becomes 12.5m through Convert.ToDecimal
                // under the current culture.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {					
						case "Id": this.str.Id = (string)value; break;							
						case "IdExpFk": this.str.IdExpFk = (string)value; break;							
						case "IdRecursoFk": this.str.IdRecursoFk = (string)value; break;							
						case "TipoMov": this.str.TipoMov = (string)value; break;							
						case "Descripcion": this.str.Descripcion = (string)value; break;							
						case "Importe": this.str.Importe = (string)value; break;							
						case "ImporteBruto": this.str.ImporteBruto = (string)value; break;							
						case "Cantidad": this.str.Cantidad = (string)value; break;							
						case "Precio": this.str.Precio = (string)value; break;							
						case "IdFacPro": this.str.IdFacPro = (string)value; break;							
						case "Vendedor": this.str.Vendedor = (string)value; break;							
						case "Tiporecurso": this.str.Tiporecurso = (string)value; break;							
						case "Pago": this.str.Pago = (string)value; break;							
						case "IpPlataforma": this.str.IpPlataforma = (string)value; break;							
						case "Bruto": this.str.Bruto = (string)value; break;							
						case "FacturaV": this.str.FacturaV = (string)value; break;							
						case "Cliente": this.str.Cliente = (string)value; break;							
						case "IdPlataforma": this.str.IdPlataforma = (string)value; break;							
						case "ComisionGastoGen": this.str.ComisionGastoGen = (string)value; break;							
						case "Estado": this.str.Estado = (string)value; break;							
						case "IdTuritop": this.str.IdTuritop = (string)value; break;							
						case "FechaCancelacion": this.str.FechaCancelacion = (string)value; break;							
						case "EsReav": this.str.EsReav = (string)value; break;							
						case "Intracomunitari": this.str.Intracomunitari = (string)value; break;	
                    }
                }
                else
                {
                    // Use the strong type property
                    switch (name)
                    {					
						// A non-string value is stored only when its runtime type matches the
						// column exactly. A long for Id or a double for Importe is skipped without
						// error. String properties such as Descripcion have no case here.
						case "Id": if (value == null || value.GetType().ToString() == "System.Int32") this.Id = (System.Int32?)value; break; 							
						case "IdExpFk": if (value == null || value.GetType().ToString() == "System.Int32") this.IdExpFk = (System.Int32?)value; break; 							
						case "IdRecursoFk": if (value == null || value.GetType().ToString() == "System.Int32") this.IdRecursoFk = (System.Int32?)value; break; 							
						case "TipoMov": if (value == null || value.GetType().ToString() == "System.Int32") this.TipoMov = (System.Int32?)value; break; 							
						case "Importe": if (value == null || value.GetType().ToString() == "System.Decimal") this.Importe = (System.Decimal?)value; break; 							
						case "ImporteBruto": if (value == null || value.GetType().ToString() == "System.Decimal") this.ImporteBruto = (System.Decimal?)value; break; 							
						case "Cantidad": if (value == null || value.GetType().ToString() == "System.Decimal") this.Cantidad = (System.Decimal?)value; break; 							
						case "Precio": if (value == null || value.GetType().ToString() == "System.Decimal") this.Precio = (System.Decimal?)value; break; 							
						case "IdFacPro": if (value == null || value.GetType().ToString() == "System.Int32") this.IdFacPro = (System.Int32?)value; break; 							
						case "Tiporecurso": if (value == null || value.GetType().ToString() == "System.Int32") this.Tiporecurso = (System.Int32?)value; break; 							
						case "Bruto": if (value == null || value.GetType().ToString() == "System.Decimal") this.Bruto = (System.Decimal?)value; break; 							
						case "IdPlataforma": if (value == null || value.GetType().ToString() == "System.Int32") this.IdPlataforma = (System.Int32?)value; break; 							
						case "ComisionGastoGen": if (value == null || value.GetType().ToString() == "System.Boolean") this.ComisionGastoGen = (System.Boolean?)value; break; 							
						case "FechaCancelacion": if (value == null || value.GetType().ToString() == "System.DateTime") this.FechaCancelacion = (System.DateTime?)value; break; 							
						case "EsReav": if (value == null || value.GetType().ToString() == "System.Boolean") this.EsReav = (System.Boolean?)value; break; 							
						case "Intracomunitari": if (value == null || value.GetType().ToString() == "System.Boolean") this.Intracomunitari = (System.Boolean?)value; break; 	
                        default: break;
                    }
                }
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				// A name that is neither a mapped property nor a row column throws.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion

		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_SALDOS.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				// Returns null when the column holds no value, so callers must handle an unset id.
				return base.GetSystemInt32(ErpExpedientesSaldosMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpExpedientesSaldosMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_SALDOS.id_exp_fk
		/// </summary>
		virtual public System.Int32? IdExpFk
		{
			get
			{
				return base.GetSystemInt32(ErpExpedientesSaldosMetadata.ColumnNames.IdExpFk);
			}
			
			set
			{
			
			
				// When the base setter reports a change, the cached related ErpExpedientes is
				// cleared, so it is not read against the old key.
				if(base.SetSystemInt32(ErpExpedientesSaldosMetadata.ColumnNames.IdExpFk, value))
				{
					this._UpToErpExpedientesByIdExpFk = null;
				}
			}
		}		
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_SALDOS.id_recurso_fk
		/// </summary>
		virtual public System.Int32? IdRecursoFk
		{
			get
			{
				return base.GetSystemInt32(ErpExpedientesSaldosMetadata.ColumnNames.IdRecursoFk);
			}
			
			set
			{
			
			
				// The same applies here: after a change, the cached ErpExpedientesRecursos is
				// cleared.
				if(base.SetSystemInt32(ErpExpedientesSaldosMetadata.ColumnNames.IdRecursoFk, value))
				{
					this._UpToErpExpedientesRecursosByIdRecursoFk = null;
				}
			}
		}		
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_SALDOS.tipo_mov
		/// </summary>
		virtual public System.Int32? TipoMov
		{
			get
			{
				return base.GetSystemInt32(ErpExpedientesSaldosMetadata.ColumnNames.TipoMov);
			}
			
			set
			{
				base.SetSystemInt32(ErpExpedientesSaldosMetadata.ColumnNames.TipoMov, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_SALDOS.descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpExpedientesSaldosMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ErpExpedientesSaldosMetadata.ColumnNames.Descripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_SALDOS.importe
		/// </summary>
		virtual public System.Decimal? Importe
		{
			get
			{
				return base.GetSystemDecimal(ErpExpedientesSaldosMetadata.ColumnNames.Importe);
			}
			
			set
			{
				base.SetSystemDecimal(ErpExpedientesSaldosMetadata.ColumnNames.Importe, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_SALDOS.importe_bruto
		/// </summary>
		virtual public System.Decimal? ImporteBruto
		{
			get
			{
				return base.GetSystemDecimal(ErpExpedientesSaldosMetadata.ColumnNames.ImporteBruto);
			}
			
			set
			{
				base.SetSystemDecimal(ErpExpedientesSaldosMetadata.ColumnNames.ImporteBruto, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_SALDOS.cantidad
		/// </summary>
		virtual public System.Decimal? Cantidad
		{
			get
			{
				return base.GetSystemDecimal(ErpExpedientesSaldosMetadata.ColumnNames.Cantidad);
			}
			
			set
			{
				base.SetSystemDecimal(ErpExpedientesSaldosMetadata.ColumnNames.Cantidad, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_SALDOS.precio
		/// </summary>
		virtual public System.Decimal? Precio
		{
			get
			{
				return base.GetSystemDecimal(ErpExpedientesSaldosMetadata.ColumnNames.Precio);
			}
			
			set
			{
				base.SetSystemDecimal(ErpExpedientesSaldosMetadata.ColumnNames.Precio, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_SALDOS.id_facPro
		/// </summary>
		virtual public System.Int32? IdFacPro
		{
			get
			{
				return base.GetSystemInt32(ErpExpedientesSaldosMetadata.ColumnNames.IdFacPro);
			}
			
			set
			{
				base.SetSystemInt32(ErpExpedientesSaldosMetadata.ColumnNames.IdFacPro, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_SALDOS.vendedor
		/// </summary>
		virtual public System.String Vendedor
		{
			get
			{
				return base.GetSystemString(ErpExpedientesSaldosMetadata.ColumnNames.Vendedor);
			}
			
			set
			{
				base.SetSystemString(ErpExpedientesSaldosMetadata.ColumnNames.Vendedor, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_SALDOS.tiporecurso
		/// </summary>
		virtual public System.Int32? Tiporecurso
		{
			get
			{
				return base.GetSystemInt32(ErpExpedientesSaldosMetadata.ColumnNames.Tiporecurso);
			}
			
			set
			{
				base.SetSystemInt32(ErpExpedientesSaldosMetadata.ColumnNames.Tiporecurso, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_SALDOS.pago
		/// </summary>
		virtual public System.String Pago
		{
			get
			{
				return base.GetSystemString(ErpExpedientesSaldosMetadata.ColumnNames.Pago);
			}
			
			set
			{
				base.SetSystemString(ErpExpedientesSaldosMetadata.ColumnNames.Pago, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_SALDOS.Ip_plataforma
		/// </summary>
		virtual public System.String IpPlataforma
		{
			get
			{
				return base.GetSystemString(ErpExpedientesSaldosMetadata.ColumnNames.IpPlataforma);
			}
			
			set
			{
				base.SetSystemString(ErpExpedientesSaldosMetadata.ColumnNames.IpPlataforma, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_SALDOS.bruto
		/// </summary>
		virtual public System.Decimal? Bruto
		{
			get
			{
				return base.GetSystemDecimal(ErpExpedientesSaldosMetadata.ColumnNames.Bruto);
			}
			
			set
			{
				base.SetSystemDecimal(ErpExpedientesSaldosMetadata.ColumnNames.Bruto, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_SALDOS.factura_V
		/// </summary>
		virtual public System.String FacturaV
		{
			get
			{
				return base.GetSystemString(ErpExpedientesSaldosMetadata.ColumnNames.FacturaV);
			}
			
			set
			{
				base.SetSystemString(ErpExpedientesSaldosMetadata.ColumnNames.FacturaV, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_SALDOS.cliente
		/// </summary>
		virtual public System.String Cliente
		{
			get
			{
				return base.GetSystemString(ErpExpedientesSaldosMetadata.ColumnNames.Cliente);
			}
			
			set
			{
				base.SetSystemString(ErpExpedientesSaldosMetadata.ColumnNames.Cliente, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_SALDOS.id_plataforma
		/// </summary>
		virtual public System.Int32? IdPlataforma
		{
			get
			{
				return base.GetSystemInt32(ErpExpedientesSaldosMetadata.ColumnNames.IdPlataforma);
			}
			
			set
			{
				base.SetSystemInt32(ErpExpedientesSaldosMetadata.ColumnNames.IdPlataforma, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_SALDOS.comision_gasto_gen
		/// </summary>
		virtual public System.Boolean? ComisionGastoGen
		{
			get
			{
				return base.GetSystemBoolean(ErpExpedientesSaldosMetadata.ColumnNames.ComisionGastoGen);
			}
			
			set
			{
				base.SetSystemBoolean(ErpExpedientesSaldosMetadata.ColumnNames.ComisionGastoGen, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_SALDOS.estado
		/// </summary>
		virtual public System.String Estado
		{
			get
			{
				return base.GetSystemString(ErpExpedientesSaldosMetadata.ColumnNames.Estado);
			}
			
			set
			{
				base.SetSystemString(ErpExpedientesSaldosMetadata.ColumnNames.Estado, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_SALDOS.id_turitop
		/// </summary>
		virtual public System.String IdTuritop
		{
			get
			{
				return base.GetSystemString(ErpExpedientesSaldosMetadata.ColumnNames.IdTuritop);
			}
			
			set
			{
				base.SetSystemString(ErpExpedientesSaldosMetadata.ColumnNames.IdTuritop, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_SALDOS.fecha_cancelacion
		/// </summary>
		virtual public System.DateTime? FechaCancelacion
		{
			get
			{
				return base.GetSystemDateTime(ErpExpedientesSaldosMetadata.ColumnNames.FechaCancelacion);
			}
			
			set
			{
				base.SetSystemDateTime(ErpExpedientesSaldosMetadata.ColumnNames.FechaCancelacion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_SALDOS.es_reav
		/// </summary>
		virtual public System.Boolean? EsReav
		{
			get
			{
				return base.GetSystemBoolean(ErpExpedientesSaldosMetadata.ColumnNames.EsReav);
			}
			
			set
			{
				base.SetSystemBoolean(ErpExpedientesSaldosMetadata.ColumnNames.EsReav, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_SALDOS.intracomunitari
		/// </summary>
		virtual public System.Boolean? Intracomunitari
		{
			get
			{
				return base.GetSystemBoolean(ErpExpedientesSaldosMetadata.ColumnNames.Intracomunitari);
			}
			
			set
			{
				base.SetSystemBoolean(ErpExpedientesSaldosMetadata.ColumnNames.Intracomunitari, value);
			}
		}
		
		/// <summary>
		/// Hidden from designers. The wrapper is created on first access and reused after that.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpExpedientesSaldos.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpExpedientesSaldos.esStrings(this);
				}
				return esstrings;
			}
		}
		

		#region esStrings
		
		/// <summary>
		/// This class provides you with strongly typed Set and Get accessors
		/// that will automatically handle converting the underlying system
		/// types to and from string values.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{		
			/// <summary>
			/// "Initializes a new instance of the <see cref="esStrings"/> class.
			/// </summary>
			/// <remarks>
			/// "Many of the properties will return and up-cast and non-nullable version
			/// of the underlying data, if you will be binding to a display control such as a 
			/// textbox, web textbox, label, etc.  If you bind to the normal properties and the 
			/// bound variable is set to DBNull.Value a runtime error will occur.  Using these 
			/// properties when binding to a display control will prevent this runtime error.
			/// Example:  "TextBox1.Text = MyEsEmployees.str.LastName;""
			/// </remarks>
			/// <param name="entity">The entity that owns this instance</param>
			public esStrings(esErpExpedientesSaldos entity)
			{
				this.entity = entity;
			}
			

			/// <summary>
			/// Enables assigning and getting ERP_EXPEDIENTES_SALDOS.id as a String (or Nullable&lt;Int32&gt;)
			/// </summary> 
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Null is shown as an empty string, so display bindings never receive DBNull.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// A null or empty string stores null. Non-numeric text, or a value outside the
					// Int32 range, throws from Convert.ToInt32.
					entity.Id = (value == null || value.Length == 0) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Enables assigning and getting ERP_EXPEDIENTES_SALDOS.id_exp_fk as a String (or Nullable&lt;Int32&gt;)
			/// </summary> 
			public System.String IdExpFk
			{
				get
				{
					System.Int32? data = entity.IdExpFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.IdExpFk = (value == null || value.Length == 0) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Enables assigning and getting ERP_EXPEDIENTES_SALDOS.id_recurso_fk as a String (or Nullable&lt;Int32&gt;)
			/// </summary> 
			public System.String IdRecursoFk
			{
				get
				{
					System.Int32? data = entity.IdRecursoFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.IdRecursoFk = (value == null || value.Length == 0) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Enables assigning and getting ERP_EXPEDIENTES_SALDOS.tipo_mov as a String (or Nullable&lt;Int32&gt;)
			/// </summary> 
			public System.String TipoMov
			{
				get
				{
					System.Int32? data = entity.TipoMov;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.TipoMov = (value == null || value.Length == 0) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Enables assigning and getting ERP_EXPEDIENTES_SALDOS.descripcion as a String 
			/// </summary>
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// An empty string is stored as null, so empty and null read back the same way,
					// as "".
					entity.Descripcion = (value == null || value.Length == 0) ? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Enables assigning and getting ERP_EXPEDIENTES_SALDOS.importe as a String (or Nullable&lt;Decimal&gt;)
			/// </summary> 
			public System.String Importe
			{
				get
				{
					System.Decimal? data = entity.Importe;
					// Formatting uses the current culture. Under a culture with a decimal comma,
					// 12.5m reads "12,5", and the setter expects the same form.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Non-numeric text throws FormatException. Parsing follows the current
					// culture, so "12.5" and "12,5" can give different values depending on the
					// culture.
					entity.Importe = (value == null || value.Length == 0) ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Enables assigning and getting ERP_EXPEDIENTES_SALDOS.importe_bruto as a String (or Nullable&lt;Decimal&gt;)
			/// </summary> 
			public System.String ImporteBruto
			{
				get
				{
					System.Decimal? data = entity.ImporteBruto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ImporteBruto = (value == null || value.Length == 0) ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Enables assigning and getting ERP_EXPEDIENTES_SALDOS.cantidad as a String (or Nullable&lt;Decimal&gt;)
			/// </summary> 
			public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Cantidad = (value == null || value.Length == 0) ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Enables assigning and getting ERP_EXPEDIENTES_SALDOS.precio as a String (or Nullable&lt;Decimal&gt;)
			/// </summary> 
			public System.String Precio
			{
				get
				{
					System.Decimal? data = entity.Precio;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Precio = (value == null || value.Length == 0) ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Enables assigning and getting ERP_EXPEDIENTES_SALDOS.id_facPro as a String (or Nullable&lt;Int32&gt;)
			/// </summary> 
			public System.String IdFacPro
			{
				get
				{
					System.Int32? data = entity.IdFacPro;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.IdFacPro = (value == null || value.Length == 0) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Enables assigning and getting ERP_EXPEDIENTES_SALDOS.vendedor as a String 
			/// </summary>
			public System.String Vendedor
			{
				get
				{
					System.String data = entity.Vendedor;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Vendedor = (value == null || value.Length == 0) ? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Enables assigning and getting ERP_EXPEDIENTES_SALDOS.tiporecurso as a String (or Nullable&lt;Int32&gt;)
			/// </summary> 
			public System.String Tiporecurso
			{
				get
				{
					System.Int32? data = entity.Tiporecurso;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Tiporecurso = (value == null || value.Length == 0) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Enables assigning and getting ERP_EXPEDIENTES_SALDOS.pago as a String 
			/// </summary>
			public System.String Pago
			{
				get
				{
					System.String data = entity.Pago;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Pago = (value == null || value.Length == 0) ? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Enables assigning and getting ERP_EXPEDIENTES_SALDOS.Ip_plataforma as a String 
			/// </summary>
			public System.String IpPlataforma
			{
				get
				{
					System.String data = entity.IpPlataforma;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.IpPlataforma = (value == null || value.Length == 0) ? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Enables assigning and getting ERP_EXPEDIENTES_SALDOS.bruto as a String (or Nullable&lt;Decimal&gt;)
			/// </summary> 
			public System.String Bruto
			{
				get
				{
					System.Decimal? data = entity.Bruto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Bruto = (value == null || value.Length == 0) ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Enables assigning and getting ERP_EXPEDIENTES_SALDOS.factura_V as a String 
			/// </summary>
			public System.String FacturaV
			{
				get
				{
					System.String data = entity.FacturaV;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.FacturaV = (value == null || value.Length == 0) ? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Enables assigning and getting ERP_EXPEDIENTES_SALDOS.cliente as a String 
			/// </summary>
			public System.String Cliente
			{
				get
				{
					System.String data = entity.Cliente;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Cliente = (value == null || value.Length == 0) ? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Enables assigning and getting ERP_EXPEDIENTES_SALDOS.id_plataforma as a String (or Nullable&lt;Int32&gt;)
			/// </summary> 
			public System.String IdPlataforma
			{
				get
				{
					System.Int32? data = entity.IdPlataforma;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.IdPlataforma = (value == null || value.Length == 0) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Enables assigning and getting ERP_EXPEDIENTES_SALDOS.comision_gasto_gen as a String (or Nullable&lt;Boolean&gt;)
			/// </summary> 
			public System.String ComisionGastoGen
			{
				get
				{
					System.Boolean? data = entity.ComisionGastoGen;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts only "True" or "False", in any case, with
					// surrounding spaces allowed. "1" or "yes" throws FormatException.
					entity.ComisionGastoGen = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Enables assigning and getting ERP_EXPEDIENTES_SALDOS.estado as a String 
			/// </summary>
			public System.String Estado
			{
				get
				{
					System.String data = entity.Estado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Estado = (value == null || value.Length == 0) ? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Enables assigning and getting ERP_EXPEDIENTES_SALDOS.id_turitop as a String 
			/// </summary>
			public System.String IdTuritop
			{
				get
				{
					System.String data = entity.IdTuritop;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.IdTuritop = (value == null || value.Length == 0) ? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Enables assigning and getting ERP_EXPEDIENTES_SALDOS.fecha_cancelacion as a String (or Nullable&lt;DateTime&gt;)
			/// </summary> 
			public System.String FechaCancelacion
			{
				get
				{
					System.DateTime? data = entity.FechaCancelacion;
					// The date text uses the current culture's format. Reading it and then
					// assigning it back round-trips only under the same culture.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Parsing also uses the current culture, so "03/04/2020" can become 3 April or
					// 4 March.
					entity.FechaCancelacion = (value == null || value.Length == 0) ? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}
			
			/// <summary>
			/// Enables assigning and getting ERP_EXPEDIENTES_SALDOS.es_reav as a String (or Nullable&lt;Boolean&gt;)
			/// </summary> 
			public System.String EsReav
			{
				get
				{
					System.Boolean? data = entity.EsReav;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// The same Boolean rules apply here: only "True" or "False" are parsed.
					entity.EsReav = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Enables assigning and getting ERP_EXPEDIENTES_SALDOS.intracomunitari as a String (or Nullable&lt;Boolean&gt;)
			/// </summary> 
			public System.String Intracomunitari
			{
				get
				{
					System.Boolean? data = entity.Intracomunitari;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Intracomunitari = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
			

			/// <summary>
			/// This is the owning entity. Every accessor reads and writes through its typed
			/// properties.
			/// </summary>
			private esErpExpedientesSaldos entity;
		}
		#endregion
		
        #region Query Logic
        /// <summary>
        /// The query loads into this single entity and uses the entity's own connection.
        /// </summary>
        protected void InitQuery(esErpExpedientesSaldosQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;            
        }
		
		[System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
            // Populates from the table first, then checks the row count. A query that returns
            // several rows still throws.
            bool val = this.PopulateEntity(table);

            // The entity holds exactly one record. More than one row throws, so dynamic queries
            // used here must select by a unique key.
            if (this.RowCount > 1)
            {
                throw new Exception("esErpExpedientesSaldos can only hold one record of data");
            }

            return val;
        }
        #endregion
	}
}
