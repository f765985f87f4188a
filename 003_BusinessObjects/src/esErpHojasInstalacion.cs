/*
 * Holds one row of the Erp_HojasInstalacion table as a typed EntitySpaces entity. A load by key
 * goes either through a dynamic query from GetDynamicQuery or through a stored procedure, and
 * InitQuery connects a query to OnQueryLoaded, which rejects results with more than one row. Each
 * typed property reads and writes one named column through the esEntity helpers, and the four
 * foreign-key setters also drop a cached related entity. The nested esStrings view converts every
 * column to and from text. SetProperty sends untyped values either through that view or through
 * the typed properties, depending on the value's runtime type.
 */
#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

#endregion

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base holding the column properties, the load logic and the text view.
	/// GetDynamicQuery returns null at this level, so the dynamic load path needs a deriving type
	/// that returns a real query.
	/// </summary>
	[Serializable]
	abstract public class esErpHojasInstalacion : esEntity
	{
		/// <summary>
		/// Cached related ErpCliente for ClientefacFk. The ClientefacFk setter resets it to null
		/// whenever SetSystemInt32 returns true, so it does not keep standing for the old key
		/// value.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpCliente _UpToErpClienteByClientefacFk;
		/// <summary>
		/// Cached ErpCliente for ClienteusoFk, kept apart from the ClientefacFk one so the two
		/// customer keys can differ. The ClienteusoFk setter resets it.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpCliente _UpToErpClienteByClienteusoFk;
		/// <summary>
		/// Cached ErpServicios for ContratoFk. The ContratoFk setter resets it on the same
		/// condition as the other caches.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpServicios _UpToErpServiciosByContratoFk;
		/// <summary>
		/// Cached ErpSubtipoServicios for ProgramaFk. The ProgramaFk setter resets it.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpSubtipoServicios _UpToErpSubtipoServiciosByProgramaFk;
	
		#region Convenience Properties and Methods
	
		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic calls Where and Load directly on the result,
		/// so any type that loads through DynamicSQL must override this to return a query for this
		/// table.
		/// </summary>
		protected virtual esErpHojasInstalacionQuery GetDynamicQuery()
		{
			return null;
		}
	
		/// <summary>
		/// Creates an entity with no row. SetProperty calls AddNew on its first write when Row is
		/// still null.
		/// </summary>
		public esErpHojasInstalacion()
		{
		}
	
		/// <summary>
		/// Wraps an existing DataRow, handed to esEntity, instead of reading from the database.
		/// </summary>
		public esErpHojasInstalacion(DataRow row) : base(row)
		{
		}
		
		/// <summary>
		/// Chooses the path from the connection's SqlAccessType. DynamicSQL filters a query on Id,
		/// and any other value calls the stored procedure named by es.spLoadByPrimaryKey. The bool
		/// result comes straight from whichever load ran.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if(this.es.Connection.SqlAccessType ==  esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
	
		/// <summary>
		/// Same dispatch, but the caller's sqlAccessType replaces the connection setting. For
		/// example, passing any value other than DynamicSQL uses the stored procedure even on a
		/// DynamicSQL connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType ==  esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// The query comes from GetDynamicQuery. When that query was prepared with InitQuery,
			// its rows reach this entity through OnQueryLoaded and are checked there.
			esErpHojasInstalacionQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
	
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The parameter is named id and is passed unchanged to Load, so the stored procedure
			// must declare a parameter with that name.
			parms.Add("id",id);

			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion
		
		#region IEntity Members

		#region SetProperties
		public override void SetProperties(IDictionary values)
		{
			// Applies the pairs one at a time in the dictionary's key order. A key that matches no
			// property or column throws partway through, and the keys applied before it stay
			// applied.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
		    // Creates a row on the first write, so a new entity can be filled by name without
		    // calling AddNew first.
		    if (this.Row == null) this.AddNew();
		
			// The lookup uses the property name, such as ProgramaFk, and not the column name, such
			// as programa_fk. A column name misses here and goes to the raw-row branch below,
			// which skips the typed setter and its cache reset.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and strings go through the str view, which parses text into the column's
				// type. For example, SetProperty("Puestos", "12") stores 12, "" or null stores
				// null, and "abc" makes Convert.ToInt32 throw FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id":						
							this.str.Id = (string)value;
							break;
						case "Numero":						
							this.str.Numero = (string)value;
							break;
						case "ProgramaFk":						
							this.str.ProgramaFk = (string)value;
							break;
						case "ClientefacFk":						
							this.str.ClientefacFk = (string)value;
							break;
						case "ClienteusoFk":						
							this.str.ClienteusoFk = (string)value;
							break;
						case "Factura":						
							this.str.Factura = (string)value;
							break;
						case "Version":						
							this.str.Version = (string)value;
							break;
						case "Obsercab":						
							this.str.Obsercab = (string)value;
							break;
						case "ClienteHoja":						
							this.str.ClienteHoja = (string)value;
							break;
						case "Dni":						
							this.str.Dni = (string)value;
							break;
						case "Tfno":						
							this.str.Tfno = (string)value;
							break;
						case "Email":						
							this.str.Email = (string)value;
							break;
						case "Domicilio":						
							this.str.Domicilio = (string)value;
							break;
						case "Poblacion":						
							this.str.Poblacion = (string)value;
							break;
						case "Provincia":						
							this.str.Provincia = (string)value;
							break;
						case "Cp":						
							this.str.Cp = (string)value;
							break;
						case "SistemaOp":						
							this.str.SistemaOp = (string)value;
							break;
						case "Ordenador":						
							this.str.Ordenador = (string)value;
							break;
						case "FechaInstalacion":						
							this.str.FechaInstalacion = (string)value;
							break;
						case "Serie1":						
							this.str.Serie1 = (string)value;
							break;
						case "Serie2":						
							this.str.Serie2 = (string)value;
							break;
						case "FechaCompilacion":						
							this.str.FechaCompilacion = (string)value;
							break;
						case "FechaCompMayor":						
							this.str.FechaCompMayor = (string)value;
							break;
						case "Puestos":						
							this.str.Puestos = (string)value;
							break;
						case "ClavePrincipal":						
							this.str.ClavePrincipal = (string)value;
							break;
						case "FechaClavePrincipal":						
							this.str.FechaClavePrincipal = (string)value;
							break;
						case "ClaveTemporal":						
							this.str.ClaveTemporal = (string)value;
							break;
						case "FechaClaveTemIni":						
							this.str.FechaClaveTemIni = (string)value;
							break;
						case "AgentePrincipal":						
							this.str.AgentePrincipal = (string)value;
							break;
						case "NombreAgenteP":						
							this.str.NombreAgenteP = (string)value;
							break;
						case "NombreAgenteT":						
							this.str.NombreAgenteT = (string)value;
							break;
						case "AgenteTemporal":						
							this.str.AgenteTemporal = (string)value;
							break;
						case "RecibeP":						
							this.str.RecibeP = (string)value;
							break;
						case "RecibeT":						
							this.str.RecibeT = (string)value;
							break;
						case "NumDiasTem":						
							this.str.NumDiasTem = (string)value;
							break;
						case "FechaClaveTemFin":						
							this.str.FechaClaveTemFin = (string)value;
							break;
						case "ContratoFk":						
							this.str.ContratoFk = (string)value;
							break;
					}
				}
				else
				{
					// A typed value is assigned only when its runtime type name matches the column
					// type exactly. For example, a long 5 for Id, or a DateTime for Puestos, falls
					// through with no effect and no error. String-only properties such as Factura
					// have no case here, so non-string values for them are dropped.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "Numero":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Numero = (System.Int32?)value;
							break;
						
						case "ProgramaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProgramaFk = (System.Int32?)value;
							break;
						
						case "ClientefacFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ClientefacFk = (System.Int32?)value;
							break;
						
						case "ClienteusoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ClienteusoFk = (System.Int32?)value;
							break;
						
						case "FechaInstalacion":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaInstalacion = (System.DateTime?)value;
							break;
						
						case "FechaCompilacion":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaCompilacion = (System.DateTime?)value;
							break;
						
						// This column is Boolean, so only a System.Boolean passes. A DateTime
						// passed for it is ignored.
						case "FechaCompMayor":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.FechaCompMayor = (System.Boolean?)value;
							break;
						
						case "Puestos":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Puestos = (System.Int32?)value;
							break;
						
						case "FechaClavePrincipal":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaClavePrincipal = (System.DateTime?)value;
							break;
						
						case "FechaClaveTemIni":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaClaveTemIni = (System.DateTime?)value;
							break;
						
						// AgentePrincipal is an Int32 column while AgenteTemporal is a string
						// column, so only AgentePrincipal needs a typed case here.
						case "AgentePrincipal":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AgentePrincipal = (System.Int32?)value;
							break;
						
						case "NumDiasTem":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NumDiasTem = (System.Int32?)value;
							break;
						
						case "FechaClaveTemFin":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaClaveTemFin = (System.DateTime?)value;
							break;
						
						case "ContratoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoFk = (System.Int32?)value;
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
				// Any other name is an error, and the message includes the unknown name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32("id");
			}
			
			// Unlike the foreign-key setters, the result of SetSystemInt32 is ignored here,
			// because no cached related entity is keyed on id.
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.numero
		/// </summary>
		virtual public System.Int32? Numero
		{
			get
			{
				return base.GetSystemInt32("numero");
			}
			
			set
			{
				base.SetSystemInt32("numero", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.programa_fk
		/// </summary>
		virtual public System.Int32? ProgramaFk
		{
			get
			{
				return base.GetSystemInt32("programa_fk");
			}
			
			set
			{
				// SetSystemInt32's bool result decides the reset. When it returns true, the cached
				// ErpSubtipoServicios is dropped so it no longer stands for the old programa_fk
				// value.
				if(base.SetSystemInt32("programa_fk", value))
				{
					_UpToErpSubtipoServiciosByProgramaFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.clientefac_fk
		/// </summary>
		virtual public System.Int32? ClientefacFk
		{
			get
			{
				return base.GetSystemInt32("clientefac_fk");
			}
			
			set
			{
				// Same pattern as ProgramaFk: a true result from SetSystemInt32 clears the cached
				// billing-side ErpCliente.
				if(base.SetSystemInt32("clientefac_fk", value))
				{
					_UpToErpClienteByClientefacFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.clienteuso_fk
		/// </summary>
		virtual public System.Int32? ClienteusoFk
		{
			get
			{
				return base.GetSystemInt32("clienteuso_fk");
			}
			
			set
			{
				// Clears only the ClienteusoFk cache. The ClientefacFk cache stays untouched even
				// when both keys hold the same customer id.
				if(base.SetSystemInt32("clienteuso_fk", value))
				{
					_UpToErpClienteByClienteusoFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.factura
		/// </summary>
		virtual public System.String Factura
		{
			get
			{
				return base.GetSystemString("factura");
			}
			
			// Stores the string exactly as given, including an empty string. Only the str view
			// turns empty text into null.
			set
			{
				base.SetSystemString("factura", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.version
		/// </summary>
		virtual public System.String Version
		{
			get
			{
				return base.GetSystemString("version");
			}
			
			set
			{
				base.SetSystemString("version", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.obsercab
		/// </summary>
		virtual public System.String Obsercab
		{
			get
			{
				return base.GetSystemString("obsercab");
			}
			
			set
			{
				base.SetSystemString("obsercab", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.cliente_hoja
		/// </summary>
		virtual public System.String ClienteHoja
		{
			get
			{
				return base.GetSystemString("cliente_hoja");
			}
			
			set
			{
				base.SetSystemString("cliente_hoja", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.dni
		/// </summary>
		virtual public System.String Dni
		{
			get
			{
				return base.GetSystemString("dni");
			}
			
			set
			{
				base.SetSystemString("dni", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.tfno
		/// </summary>
		virtual public System.String Tfno
		{
			get
			{
				return base.GetSystemString("tfno");
			}
			
			set
			{
				base.SetSystemString("tfno", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.email
		/// </summary>
		virtual public System.String Email
		{
			get
			{
				return base.GetSystemString("email");
			}
			
			set
			{
				base.SetSystemString("email", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.domicilio
		/// </summary>
		virtual public System.String Domicilio
		{
			get
			{
				return base.GetSystemString("domicilio");
			}
			
			set
			{
				base.SetSystemString("domicilio", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.poblacion
		/// </summary>
		virtual public System.String Poblacion
		{
			get
			{
				return base.GetSystemString("poblacion");
			}
			
			set
			{
				base.SetSystemString("poblacion", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.provincia
		/// </summary>
		virtual public System.String Provincia
		{
			get
			{
				return base.GetSystemString("provincia");
			}
			
			set
			{
				base.SetSystemString("provincia", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.cp
		/// </summary>
		virtual public System.String Cp
		{
			get
			{
				return base.GetSystemString("cp");
			}
			
			set
			{
				base.SetSystemString("cp", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.sistema_op
		/// </summary>
		virtual public System.String SistemaOp
		{
			get
			{
				return base.GetSystemString("sistema_op");
			}
			
			set
			{
				base.SetSystemString("sistema_op", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.ordenador
		/// </summary>
		virtual public System.String Ordenador
		{
			get
			{
				return base.GetSystemString("ordenador");
			}
			
			set
			{
				base.SetSystemString("ordenador", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.fecha_instalacion
		/// </summary>
		virtual public System.DateTime? FechaInstalacion
		{
			get
			{
				return base.GetSystemDateTime("fecha_instalacion");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_instalacion", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.serie1
		/// </summary>
		virtual public System.String Serie1
		{
			get
			{
				return base.GetSystemString("serie1");
			}
			
			set
			{
				base.SetSystemString("serie1", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.serie2
		/// </summary>
		virtual public System.String Serie2
		{
			get
			{
				return base.GetSystemString("serie2");
			}
			
			set
			{
				base.SetSystemString("serie2", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.fecha_compilacion
		/// </summary>
		virtual public System.DateTime? FechaCompilacion
		{
			get
			{
				return base.GetSystemDateTime("fecha_compilacion");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_compilacion", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.fecha_comp_mayor
		/// </summary>
		virtual public System.Boolean? FechaCompMayor
		{
			get
			{
				return base.GetSystemBoolean("fecha_comp_mayor");
			}
			
			// This column holds a nullable Boolean. The str view renders it as "True" or "False",
			// or as "" when it is null.
			set
			{
				base.SetSystemBoolean("fecha_comp_mayor", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.puestos
		/// </summary>
		virtual public System.Int32? Puestos
		{
			get
			{
				return base.GetSystemInt32("puestos");
			}
			
			set
			{
				base.SetSystemInt32("puestos", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.clave_principal
		/// </summary>
		virtual public System.String ClavePrincipal
		{
			get
			{
				return base.GetSystemString("clave_principal");
			}
			
			set
			{
				base.SetSystemString("clave_principal", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.fecha_clave_principal
		/// </summary>
		virtual public System.DateTime? FechaClavePrincipal
		{
			get
			{
				return base.GetSystemDateTime("fecha_clave_principal");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_clave_principal", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.clave_temporal
		/// </summary>
		virtual public System.String ClaveTemporal
		{
			get
			{
				return base.GetSystemString("clave_temporal");
			}
			
			set
			{
				base.SetSystemString("clave_temporal", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.fecha_clave_tem_ini
		/// </summary>
		virtual public System.DateTime? FechaClaveTemIni
		{
			get
			{
				return base.GetSystemDateTime("fecha_clave_tem_ini");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_clave_tem_ini", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.agente_principal
		/// </summary>
		virtual public System.Int32? AgentePrincipal
		{
			get
			{
				return base.GetSystemInt32("agente_principal");
			}
			
			set
			{
				base.SetSystemInt32("agente_principal", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.nombre_agente_p
		/// </summary>
		virtual public System.String NombreAgenteP
		{
			get
			{
				return base.GetSystemString("nombre_agente_p");
			}
			
			set
			{
				base.SetSystemString("nombre_agente_p", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.nombre_agente_t
		/// </summary>
		virtual public System.String NombreAgenteT
		{
			get
			{
				return base.GetSystemString("nombre_agente_t");
			}
			
			set
			{
				base.SetSystemString("nombre_agente_t", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.agente_temporal
		/// </summary>
		virtual public System.String AgenteTemporal
		{
			get
			{
				return base.GetSystemString("agente_temporal");
			}
			
			set
			{
				base.SetSystemString("agente_temporal", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.recibe_p
		/// </summary>
		virtual public System.String RecibeP
		{
			get
			{
				return base.GetSystemString("recibe_p");
			}
			
			set
			{
				base.SetSystemString("recibe_p", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.recibe_t
		/// </summary>
		virtual public System.String RecibeT
		{
			get
			{
				return base.GetSystemString("recibe_t");
			}
			
			set
			{
				base.SetSystemString("recibe_t", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.num_dias_tem
		/// </summary>
		virtual public System.Int32? NumDiasTem
		{
			get
			{
				return base.GetSystemInt32("num_dias_tem");
			}
			
			set
			{
				base.SetSystemInt32("num_dias_tem", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.fecha_clave_tem_fin
		/// </summary>
		virtual public System.DateTime? FechaClaveTemFin
		{
			get
			{
				return base.GetSystemDateTime("fecha_clave_tem_fin");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_clave_tem_fin", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_HojasInstalacion.contrato_fk
		/// </summary>
		virtual public System.Int32? ContratoFk
		{
			get
			{
				return base.GetSystemInt32("contrato_fk");
			}
			
			// A true result from SetSystemInt32 drops the cached ErpServicios. Writes through
			// str.ContratoFk and SetProperty reach this setter too, so they clear it as well.
			set
			{
				if(base.SetSystemInt32("contrato_fk", value))
				{
					_UpToErpServiciosByContratoFk = null;
				}
			}
		}
		
		#endregion
		
		/// <summary>
		/// Hidden from property grids. The view is created on the first read and reused afterwards,
		/// so every caller shares one esStrings per entity.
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
		/// Text view over the entity. Each getter turns null into an empty string, and each setter
		/// turns null or empty text into null before converting. SetProperty relies on this view
		/// for every null or string value.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpHojasInstalacion entity)
			{
				this.entity = entity;
			}
			
		
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// For example, an Id of 42 gives "42" and a null Id gives "". For numeric
					// columns, "" therefore always means null.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// "" and null clear the column instead of failing. Text such as "4.5" or "abc"
					// makes Convert.ToInt32 throw FormatException, and a value beyond the Int32
					// range throws OverflowException.
					entity.Id = value == null || value == System.String.Empty ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
		
			public System.String Numero
			{
				get
				{
					System.Int32? data = entity.Numero;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Numero = value == null || value == System.String.Empty ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
		
			public System.String ProgramaFk
			{
				get
				{
					System.Int32? data = entity.ProgramaFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Goes through the typed ProgramaFk setter, so a text write also clears the
					// cached ErpSubtipoServicios when the base setter returns true.
					entity.ProgramaFk = value == null || value == System.String.Empty ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
		
			public System.String ClientefacFk
			{
				get
				{
					System.Int32? data = entity.ClientefacFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ClientefacFk = value == null || value == System.String.Empty ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
		
			public System.String ClienteusoFk
			{
				get
				{
					System.Int32? data = entity.ClienteusoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ClienteusoFk = value == null || value == System.String.Empty ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
		
			public System.String Factura
			{
				get
				{
					System.String data = entity.Factura;
					// A null column and an empty-string column both read as "", so this getter
					// cannot tell them apart.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Empty text becomes null, so writing "" through this view stores null rather
					// than an empty string. Any other text passes through Convert.ToString
					// unchanged.
					entity.Factura = value == null || value == System.String.Empty ? (System.String)null : System.Convert.ToString(value);
				}
			}
		
			public System.String Version
			{
				get
				{
					System.String data = entity.Version;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Version = value == null || value == System.String.Empty ? (System.String)null : System.Convert.ToString(value);
				}
			}
		
			public System.String Obsercab
			{
				get
				{
					System.String data = entity.Obsercab;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Obsercab = value == null || value == System.String.Empty ? (System.String)null : System.Convert.ToString(value);
				}
			}
		
			public System.String ClienteHoja
			{
				get
				{
					System.String data = entity.ClienteHoja;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ClienteHoja = value == null || value == System.String.Empty ? (System.String)null : System.Convert.ToString(value);
				}
			}
		
			public System.String Dni
			{
				get
				{
					System.String data = entity.Dni;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Dni = value == null || value == System.String.Empty ? (System.String)null : System.Convert.ToString(value);
				}
			}
		
			public System.String Tfno
			{
				get
				{
					System.String data = entity.Tfno;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Tfno = value == null || value == System.String.Empty ? (System.String)null : System.Convert.ToString(value);
				}
			}
		
			public System.String Email
			{
				get
				{
					System.String data = entity.Email;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Email = value == null || value == System.String.Empty ? (System.String)null : System.Convert.ToString(value);
				}
			}
		
			public System.String Domicilio
			{
				get
				{
					System.String data = entity.Domicilio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Domicilio = value == null || value == System.String.Empty ? (System.String)null : System.Convert.ToString(value);
				}
			}
		
			public System.String Poblacion
			{
				get
				{
					System.String data = entity.Poblacion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Poblacion = value == null || value == System.String.Empty ? (System.String)null : System.Convert.ToString(value);
				}
			}
		
			public System.String Provincia
			{
				get
				{
					System.String data = entity.Provincia;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Provincia = value == null || value == System.String.Empty ? (System.String)null : System.Convert.ToString(value);
				}
			}
		
			public System.String Cp
			{
				get
				{
					System.String data = entity.Cp;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Cp = value == null || value == System.String.Empty ? (System.String)null : System.Convert.ToString(value);
				}
			}
		
			public System.String SistemaOp
			{
				get
				{
					System.String data = entity.SistemaOp;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.SistemaOp = value == null || value == System.String.Empty ? (System.String)null : System.Convert.ToString(value);
				}
			}
		
			public System.String Ordenador
			{
				get
				{
					System.String data = entity.Ordenador;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Ordenador = value == null || value == System.String.Empty ? (System.String)null : System.Convert.ToString(value);
				}
			}
		
			public System.String FechaInstalacion
			{
				get
				{
					System.DateTime? data = entity.FechaInstalacion;
					// DateTime.ToString uses the current culture's format, and the setter parses
					// with Convert.ToDateTime under the current culture. A text round trip
					// therefore only holds while the culture stays the same.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.FechaInstalacion = value == null || value == System.String.Empty ? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}
		
			public System.String Serie1
			{
				get
				{
					System.String data = entity.Serie1;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Serie1 = value == null || value == System.String.Empty ? (System.String)null : System.Convert.ToString(value);
				}
			}
		
			public System.String Serie2
			{
				get
				{
					System.String data = entity.Serie2;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Serie2 = value == null || value == System.String.Empty ? (System.String)null : System.Convert.ToString(value);
				}
			}
		
			public System.String FechaCompilacion
			{
				get
				{
					System.DateTime? data = entity.FechaCompilacion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.FechaCompilacion = value == null || value == System.String.Empty ? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}
		
			public System.String FechaCompMayor
			{
				get
				{
					System.Boolean? data = entity.FechaCompMayor;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any letter case. Text such as
					// "1" or "yes" throws FormatException.
					entity.FechaCompMayor = value == null || value == System.String.Empty ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
		
			public System.String Puestos
			{
				get
				{
					System.Int32? data = entity.Puestos;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Seat count in text form. For example, "3" stores 3 and "" stores null.
					// Negative text such as "-1" still parses, because no range check is made
					// here.
					entity.Puestos = value == null || value == System.String.Empty ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
		
			public System.String ClavePrincipal
			{
				get
				{
					System.String data = entity.ClavePrincipal;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ClavePrincipal = value == null || value == System.String.Empty ? (System.String)null : System.Convert.ToString(value);
				}
			}
		
			public System.String FechaClavePrincipal
			{
				get
				{
					System.DateTime? data = entity.FechaClavePrincipal;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.FechaClavePrincipal = value == null || value == System.String.Empty ? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}
		
			public System.String ClaveTemporal
			{
				get
				{
					System.String data = entity.ClaveTemporal;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ClaveTemporal = value == null || value == System.String.Empty ? (System.String)null : System.Convert.ToString(value);
				}
			}
		
			public System.String FechaClaveTemIni
			{
				get
				{
					System.DateTime? data = entity.FechaClaveTemIni;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.FechaClaveTemIni = value == null || value == System.String.Empty ? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}
		
			public System.String AgentePrincipal
			{
				get
				{
					System.Int32? data = entity.AgentePrincipal;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.AgentePrincipal = value == null || value == System.String.Empty ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
		
			public System.String NombreAgenteP
			{
				get
				{
					System.String data = entity.NombreAgenteP;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.NombreAgenteP = value == null || value == System.String.Empty ? (System.String)null : System.Convert.ToString(value);
				}
			}
		
			public System.String NombreAgenteT
			{
				get
				{
					System.String data = entity.NombreAgenteT;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.NombreAgenteT = value == null || value == System.String.Empty ? (System.String)null : System.Convert.ToString(value);
				}
			}
		
			public System.String AgenteTemporal
			{
				get
				{
					System.String data = entity.AgenteTemporal;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.AgenteTemporal = value == null || value == System.String.Empty ? (System.String)null : System.Convert.ToString(value);
				}
			}
		
			public System.String RecibeP
			{
				get
				{
					System.String data = entity.RecibeP;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.RecibeP = value == null || value == System.String.Empty ? (System.String)null : System.Convert.ToString(value);
				}
			}
		
			public System.String RecibeT
			{
				get
				{
					System.String data = entity.RecibeT;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.RecibeT = value == null || value == System.String.Empty ? (System.String)null : System.Convert.ToString(value);
				}
			}
		
			public System.String NumDiasTem
			{
				get
				{
					System.Int32? data = entity.NumDiasTem;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Same Int32 parsing as Puestos. No check ties this value to FechaClaveTemIni
					// or FechaClaveTemFin, and each of the three is stored independently.
					entity.NumDiasTem = value == null || value == System.String.Empty ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
		
			public System.String FechaClaveTemFin
			{
				get
				{
					System.DateTime? data = entity.FechaClaveTemFin;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.FechaClaveTemFin = value == null || value == System.String.Empty ? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}
		
			public System.String ContratoFk
			{
				get
				{
					System.Int32? data = entity.ContratoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.ContratoFk = value == null || value == System.String.Empty ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
		

			/// <summary>
			/// Back-reference set once by the constructor. Every property reads and writes through
			/// it, so the view holds no values of its own.
			/// </summary>
			private esErpHojasInstalacion entity;
		}
		
		#region Query Logic
		/// <summary>
		/// Connects a query to this entity: results are delivered to OnQueryLoaded, and the query
		/// uses this entity's connection. Call it before the query loads so both settings are in
		/// place.
		/// </summary>
		protected void InitQuery(esErpHojasInstalacionQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{			
			// The rows are copied into the entity before the count check, so when the exception is
			// thrown the entity already holds them.
			bool val = this.PopulateEntity(table);

			// Only results with more than one row are rejected. Zero or one row passes through
			// with PopulateEntity's result, so an Id that matches nothing does not throw.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpHojasInstalacion can only hold one record of data");
			}

			return val;
		}
		#endregion
	
		/// <summary>
		/// NonSerialized, so the view is not written out with the entity. After deserialization the
		/// field is null, and str builds a new view on its next read.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
}
