/*
 * Provides the column-mapped base for the saldos-pendientes entity. Each typed property reads and
 * writes its column by name through esEntity's typed getters and setters, and the two foreign-key
 * setters drop the derived class's cached parents when their value changes. SetProperty dispatches
 * by property name. Null and string values go through the esStrings text view, which parses them.
 * Other values are assigned only when their runtime type matches the column type exactly.
 * LoadByPrimaryKey runs either a dynamic query or a stored procedure, and query results pass
 * through OnQueryLoaded, which fills the entity and rejects more than one row.
 */
using System;
using System.Data;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpExpedientesSaldosPendientes : esEntity
	{
		public esErpExpedientesSaldosPendientes()
		{

		}
	
		public esErpExpedientesSaldosPendientes(DataRow row)
			: base(row)
		{

		}
	
		/// <summary>
		/// Loads an entity from the database that matches the filled Primary Keys (if applicable)
		/// </summary>
		/// <param name="id"></param>
		/// <returns>Returns true on success, false on failure or not found.</returns> 
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{

			// The connection's SqlAccessType decides the path, and any value other than DynamicSQL
			// falls to the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);

		}


		/// <summary>
		/// Lets the caller force the access type regardless of the connection setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{

			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);

		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// GetDynamicQuery returns null in this class, so this path depends on a derived
			// override. The Where is added to whatever filters that query already holds.
			esErpExpedientesSaldosPendientesQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}


		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The procedure named by es.spLoadByPrimaryKey receives the key as a parameter called
			// "id".
			parms.Add("id", id);

			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
	#region Properties


		/// <summary>
		/// Values are applied in dictionary key order. A name that is neither a metadata property
		/// nor a table column throws, and values already applied before it remain set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row first if none exists, so a fresh entity can be filled entirely through
			// SetProperty.
			if (this.Row == null) this.AddNew();

			// The lookup is by property name, such as "IdExpFk", not by column name such as
			// "id_exp_fk". Names that fail this lookup fall through to the raw DataTable check
			// below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            
			if (col != null)
			{
				// Null and strings go through str, which parses text into the typed property. For
				// example, "" for Importe stores null, and "abc" for Id throws from
				// Convert.ToInt32. The type test compares type names as text.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id":				this.str.Id = (string)value; break;							
						case "IdExpFk":				this.str.IdExpFk = (string)value; break;							
						case "IdRecursoFk":				this.str.IdRecursoFk = (string)value; break;							
						case "TipoMov":				this.str.TipoMov = (string)value; break;							
						case "Descripcion":				this.str.Descripcion = (string)value; break;							
						case "Importe":				this.str.Importe = (string)value; break;							
						case "ImporteBruto":				this.str.ImporteBruto = (string)value; break;							
						case "Cantidad":				this.str.Cantidad = (string)value; break;							
						case "Precio":				this.str.Precio = (string)value; break;							
						case "IdFacPro":				this.str.IdFacPro = (string)value; break;							
						case "Vendedor":				this.str.Vendedor = (string)value; break;							
						case "Tiporecurso":				this.str.Tiporecurso = (string)value; break;							
						case "Pago":				this.str.Pago = (string)value; break;							
						case "IpPlataforma":				this.str.IpPlataforma = (string)value; break;							
						case "Bruto":				this.str.Bruto = (string)value; break;							
						case "FacturaV":				this.str.FacturaV = (string)value; break;							
						case "Cliente":				this.str.Cliente = (string)value; break;							
						case "IdPlataforma":				this.str.IdPlataforma = (string)value; break;							
						case "ComisionGastoGen":				this.str.ComisionGastoGen = (string)value; break;							
						case "Estado":				this.str.Estado = (string)value; break;							
						case "IdTuritop":				this.str.IdTuritop = (string)value; break;							
						case "FechaCancelacion":				this.str.FechaCancelacion = (string)value; break;							
						case "EsReav":				this.str.EsReav = (string)value; break;							
						case "Intracomunitari":				this.str.Intracomunitari = (string)value; break;				
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type is exactly the
					// column type, otherwise they are dropped without error. For example, a long 5
					// for Id or a double 1.5 for Importe leaves the property unchanged. String
					// columns have no case here, so non-string values for them are also dropped.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;						
						case "IdExpFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdExpFk = (System.Int32?)value;
							break;						
						case "IdRecursoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdRecursoFk = (System.Int32?)value;
							break;						
						case "TipoMov":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoMov = (System.Int32?)value;
							break;						
						case "Importe":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Importe = (System.Decimal?)value;
							break;						
						case "ImporteBruto":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImporteBruto = (System.Decimal?)value;
							break;						
						case "Cantidad":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Decimal?)value;
							break;						
						case "Precio":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio = (System.Decimal?)value;
							break;						
						case "IdFacPro":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdFacPro = (System.Int32?)value;
							break;						
						case "Tiporecurso":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Tiporecurso = (System.Int32?)value;
							break;						
						case "Bruto":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Bruto = (System.Decimal?)value;
							break;						
						case "IdPlataforma":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdPlataforma = (System.Int32?)value;
							break;						
						case "ComisionGastoGen":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ComisionGastoGen = (System.Boolean?)value;
							break;						
						case "FechaCancelacion":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaCancelacion = (System.DateTime?)value;
							break;						
						case "EsReav":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EsReav = (System.Boolean?)value;
							break;						
						case "Intracomunitari":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Intracomunitari = (System.Boolean?)value;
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
				// Neither a metadata property nor a table column.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Maps to ErpExpedientesSaldosPendientes.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				// Nullable getters return null when the column holds no value.
				return base.GetSystemInt32("id");
			}
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpExpedientesSaldosPendientes.id_exp_fk
		/// </summary>
		virtual public System.Int32? IdExpFk
		{
			get
			{
				return base.GetSystemInt32("id_exp_fk");
			}
			set
			{
				// When the setter returns true, the cached expediente parent is dropped, so the
				// navigation property reloads it for the new key on the next read.
				if(base.SetSystemInt32("id_exp_fk", value))
				{
					this._UpToErpExpedientesByIdExpFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpExpedientesSaldosPendientes.id_recurso_fk
		/// </summary>
		virtual public System.Int32? IdRecursoFk
		{
			get
			{
				return base.GetSystemInt32("id_recurso_fk");
			}
			set
			{
				// Same cache invalidation for the recurso parent when id_recurso_fk is changed
				// through the setter.
				if(base.SetSystemInt32("id_recurso_fk", value))
				{
					this._UpToErpExpedientesRecursosByIdRecursoFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpExpedientesSaldosPendientes.tipo_mov
		/// </summary>
		virtual public System.Int32? TipoMov
		{
			get
			{
				return base.GetSystemInt32("tipo_mov");
			}
			set
			{
				base.SetSystemInt32("tipo_mov", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpExpedientesSaldosPendientes.descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString("descripcion");
			}
			set
			{
				base.SetSystemString("descripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpExpedientesSaldosPendientes.importe
		/// </summary>
		virtual public System.Decimal? Importe
		{
			get
			{
				return base.GetSystemDecimal("importe");
			}
			set
			{
				base.SetSystemDecimal("importe", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpExpedientesSaldosPendientes.importe_bruto
		/// </summary>
		virtual public System.Decimal? ImporteBruto
		{
			get
			{
				return base.GetSystemDecimal("importe_bruto");
			}
			set
			{
				base.SetSystemDecimal("importe_bruto", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpExpedientesSaldosPendientes.cantidad
		/// </summary>
		virtual public System.Decimal? Cantidad
		{
			get
			{
				return base.GetSystemDecimal("cantidad");
			}
			set
			{
				base.SetSystemDecimal("cantidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpExpedientesSaldosPendientes.precio
		/// </summary>
		virtual public System.Decimal? Precio
		{
			get
			{
				return base.GetSystemDecimal("precio");
			}
			set
			{
				base.SetSystemDecimal("precio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpExpedientesSaldosPendientes.id_facPro
		/// </summary>
		virtual public System.Int32? IdFacPro
		{
			get
			{
				return base.GetSystemInt32("id_facPro");
			}
			set
			{
				base.SetSystemInt32("id_facPro", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpExpedientesSaldosPendientes.vendedor
		/// </summary>
		virtual public System.String Vendedor
		{
			get
			{
				return base.GetSystemString("vendedor");
			}
			set
			{
				base.SetSystemString("vendedor", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpExpedientesSaldosPendientes.tiporecurso
		/// </summary>
		virtual public System.Int32? Tiporecurso
		{
			get
			{
				return base.GetSystemInt32("tiporecurso");
			}
			set
			{
				base.SetSystemInt32("tiporecurso", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpExpedientesSaldosPendientes.pago
		/// </summary>
		virtual public System.String Pago
		{
			get
			{
				return base.GetSystemString("pago");
			}
			set
			{
				base.SetSystemString("pago", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpExpedientesSaldosPendientes.Ip_plataforma
		/// </summary>
		virtual public System.String IpPlataforma
		{
			get
			{
				// Column names are passed exactly as written and must match the table's column
				// names, including mixed case such as "Ip_plataforma" and "id_facPro".
				return base.GetSystemString("Ip_plataforma");
			}
			set
			{
				base.SetSystemString("Ip_plataforma", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpExpedientesSaldosPendientes.bruto
		/// </summary>
		virtual public System.Decimal? Bruto
		{
			get
			{
				return base.GetSystemDecimal("bruto");
			}
			set
			{
				base.SetSystemDecimal("bruto", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpExpedientesSaldosPendientes.factura_V
		/// </summary>
		virtual public System.String FacturaV
		{
			get
			{
				return base.GetSystemString("factura_V");
			}
			set
			{
				base.SetSystemString("factura_V", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpExpedientesSaldosPendientes.cliente
		/// </summary>
		virtual public System.String Cliente
		{
			get
			{
				return base.GetSystemString("cliente");
			}
			set
			{
				base.SetSystemString("cliente", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpExpedientesSaldosPendientes.id_plataforma
		/// </summary>
		virtual public System.Int32? IdPlataforma
		{
			get
			{
				return base.GetSystemInt32("id_plataforma");
			}
			set
			{
				base.SetSystemInt32("id_plataforma", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpExpedientesSaldosPendientes.comision_gasto_gen
		/// </summary>
		virtual public System.Boolean? ComisionGastoGen
		{
			get
			{
				return base.GetSystemBoolean("comision_gasto_gen");
			}
			set
			{
				base.SetSystemBoolean("comision_gasto_gen", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpExpedientesSaldosPendientes.estado
		/// </summary>
		virtual public System.String Estado
		{
			get
			{
				return base.GetSystemString("estado");
			}
			set
			{
				base.SetSystemString("estado", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpExpedientesSaldosPendientes.id_turitop
		/// </summary>
		virtual public System.String IdTuritop
		{
			get
			{
				return base.GetSystemString("id_turitop");
			}
			set
			{
				base.SetSystemString("id_turitop", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpExpedientesSaldosPendientes.fecha_cancelacion
		/// </summary>
		virtual public System.DateTime? FechaCancelacion
		{
			get
			{
				return base.GetSystemDateTime("fecha_cancelacion");
			}
			set
			{
				base.SetSystemDateTime("fecha_cancelacion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpExpedientesSaldosPendientes.es_reav
		/// </summary>
		virtual public System.Boolean? EsReav
		{
			get
			{
				return base.GetSystemBoolean("es_reav");
			}
			set
			{
				base.SetSystemBoolean("es_reav", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpExpedientesSaldosPendientes.intracomunitari
		/// </summary>
		virtual public System.Boolean? Intracomunitari
		{
			get
			{
				return base.GetSystemBoolean("intracomunitari");
			}
			set
			{
				base.SetSystemBoolean("intracomunitari", value);
			}
		}
		
		#endregion

		#region String Properties


		/// <summary>
		/// Created on first access. The backing field is not serialized, so after deserialization a
		/// new wrapper is built on the next read.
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
		
		/// <summary>
		/// Exposes every column as text for binding and for SetProperty. Getters turn null into ""
		/// and setters turn null or "" into null before converting.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpExpedientesSaldosPendientes entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Formats with ToString under the current culture, and null becomes "". For
					// example, Id 42 yields "42".
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					// Null or "" stores null. Other text goes through Convert.ToInt32, which
					// throws FormatException for "abc" and OverflowException for "3000000000".
					entity.Id = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
	
			public System.String IdExpFk
			{
				get
				{
					System.Int32? data = entity.IdExpFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.IdExpFk = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
	
			public System.String IdRecursoFk
			{
				get
				{
					System.Int32? data = entity.IdRecursoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.IdRecursoFk = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
	
			public System.String TipoMov
			{
				get
				{
					System.Int32? data = entity.TipoMov;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.TipoMov = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
	
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					// Text columns store "" as null, so reading back through this view gives ""
					// again, while the typed Descripcion property returns null.
					entity.Descripcion = value == null || value.Length == 0 ? default(System.String) : System.Convert.ToString(value);
				}
			}
			
	
			public System.String Importe
			{
				get
				{
					System.Decimal? data = entity.Importe;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					// Parsing uses the current culture's decimal and group separators, so the same
					// text can give different amounts under different cultures.
					entity.Importe = value == null || value.Length == 0 ? default(System.Decimal?) : System.Convert.ToDecimal(value);
				}
			}
			
	
			public System.String ImporteBruto
			{
				get
				{
					System.Decimal? data = entity.ImporteBruto;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.ImporteBruto = value == null || value.Length == 0 ? default(System.Decimal?) : System.Convert.ToDecimal(value);
				}
			}
			
	
			public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.Cantidad = value == null || value.Length == 0 ? default(System.Decimal?) : System.Convert.ToDecimal(value);
				}
			}
			
	
			public System.String Precio
			{
				get
				{
					System.Decimal? data = entity.Precio;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.Precio = value == null || value.Length == 0 ? default(System.Decimal?) : System.Convert.ToDecimal(value);
				}
			}
			
	
			public System.String IdFacPro
			{
				get
				{
					System.Int32? data = entity.IdFacPro;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.IdFacPro = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
	
			public System.String Vendedor
			{
				get
				{
					System.String data = entity.Vendedor;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.Vendedor = value == null || value.Length == 0 ? default(System.String) : System.Convert.ToString(value);
				}
			}
			
	
			public System.String Tiporecurso
			{
				get
				{
					System.Int32? data = entity.Tiporecurso;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.Tiporecurso = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
	
			public System.String Pago
			{
				get
				{
					System.String data = entity.Pago;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.Pago = value == null || value.Length == 0 ? default(System.String) : System.Convert.ToString(value);
				}
			}
			
	
			public System.String IpPlataforma
			{
				get
				{
					System.String data = entity.IpPlataforma;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.IpPlataforma = value == null || value.Length == 0 ? default(System.String) : System.Convert.ToString(value);
				}
			}
			
	
			public System.String Bruto
			{
				get
				{
					System.Decimal? data = entity.Bruto;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.Bruto = value == null || value.Length == 0 ? default(System.Decimal?) : System.Convert.ToDecimal(value);
				}
			}
			
	
			public System.String FacturaV
			{
				get
				{
					System.String data = entity.FacturaV;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.FacturaV = value == null || value.Length == 0 ? default(System.String) : System.Convert.ToString(value);
				}
			}
			
	
			public System.String Cliente
			{
				get
				{
					System.String data = entity.Cliente;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.Cliente = value == null || value.Length == 0 ? default(System.String) : System.Convert.ToString(value);
				}
			}
			
	
			public System.String IdPlataforma
			{
				get
				{
					System.Int32? data = entity.IdPlataforma;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.IdPlataforma = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
	
			public System.String ComisionGastoGen
			{
				get
				{
					System.Boolean? data = entity.ComisionGastoGen;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					// Convert.ToBoolean accepts only "True" or "False" in any letter case, with
					// surrounding spaces. Text like "1" or "si" throws FormatException.
					entity.ComisionGastoGen = value == null || value.Length == 0 ? default(System.Boolean?) : System.Convert.ToBoolean(value);
				}
			}
			
	
			public System.String Estado
			{
				get
				{
					System.String data = entity.Estado;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.Estado = value == null || value.Length == 0 ? default(System.String) : System.Convert.ToString(value);
				}
			}
			
	
			public System.String IdTuritop
			{
				get
				{
					System.String data = entity.IdTuritop;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.IdTuritop = value == null || value.Length == 0 ? default(System.String) : System.Convert.ToString(value);
				}
			}
			
	
			public System.String FechaCancelacion
			{
				get
				{
					System.DateTime? data = entity.FechaCancelacion;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					// Dates are parsed under the current culture, so day and month order in text
					// like "03/04/2024" depends on that setting.
					entity.FechaCancelacion = value == null || value.Length == 0 ? default(System.DateTime?) : System.Convert.ToDateTime(value);
				}
			}
			
	
			public System.String EsReav
			{
				get
				{
					System.Boolean? data = entity.EsReav;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.EsReav = value == null || value.Length == 0 ? default(System.Boolean?) : System.Convert.ToBoolean(value);
				}
			}
			
	
			public System.String Intracomunitari
			{
				get
				{
					System.Boolean? data = entity.Intracomunitari;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					entity.Intracomunitari = value == null || value.Length == 0 ? default(System.Boolean?) : System.Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// The wrapper holds no values itself. Every get and set goes through this entity's
			/// typed properties.
			/// </summary>
			private esErpExpedientesSaldosPendientes entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Must run before a query loads, so that results are delivered to this entity through
		/// OnQueryLoaded and sent over this entity's connection.
		/// </summary>
		protected void InitQuery(esErpExpedientesSaldosPendientesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		#endregion
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
		    // The entity is filled before rows are counted, so a query matching two rows throws
		    // only after it has already populated the entity.
		    bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpExpedientesSaldosPendientes can only hold one record of data");
			}
			
			// Returns false when the query matched no rows.
			return dataFound;
		}
		
		#region Protected Virtual Methods
		
		/// <summary>
		/// The base returns null, so dynamic primary-key loading works only through a derived class
		/// that overrides this.
		/// </summary>
		protected virtual esErpExpedientesSaldosPendientesQuery GetDynamicQuery()
		{
			return null;
		}
		
		#endregion
		
				
		#region Private Methods, Variables, Properties
		
		/// <summary>
		/// Cached parent records, filled lazily by the derived class's navigation properties and
		/// cleared by the foreign-key setters above when the key changes.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpExpedientes _UpToErpExpedientesByIdExpFk;
		[CLSCompliant(false)]
		internal protected ErpExpedientesRecursos _UpToErpExpedientesRecursosByIdRecursoFk;

		#region esStrings

		/// <summary>
		/// Not serialized, because the wrapper is only a view and can be rebuilt lazily from the
		/// entity.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		#endregion

		#endregion

	}
}
