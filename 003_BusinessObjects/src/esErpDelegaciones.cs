using System;
using System.Collections;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpDelegaciones : esEntity
	{		
		/// <summary>
		/// This field caches the ErpCliente parent reached through ClienteFk. It is cleared
		/// whenever ClienteFk changes, so that it will be loaded again for the new key.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal ErpCliente _UpToErpClienteByClienteFk;
		
		#region Query Logic
		/// <summary>
		/// This method returns null in this class. Any derived class that loads through DynamicSQL
		/// must override it.
		/// </summary>
		protected virtual esErpDelegacionesQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion	

		public esErpDelegaciones()
		{

		}

		/// <summary>
		/// The entity wraps an existing DataRow in place of creating one with AddNew.
		/// </summary>
		public esErpDelegaciones(DataRow row)
			: base(row)
		{

		}
						
		#region LoadByPrimaryKey
  		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>
		/// Loads an entity's the primary key(s). All columns that are part of the primary key, if defined, will be initialized into the Parameters collection, before the LoadByPrimaryKeyDynamic()
		/// or LoadByPrimaryKeyStoredProcedure method is called. The entity will contain the results. Loading will use the SqlAccessType that is defined at the
		/// time the esDataSource is generated. (CodeSmith Property SqlAccessType) 
		/// </remarks> 
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
     		// The choice of loading strategy follows the connection's configured access type.
     		// Every value other than DynamicSQL falls to the stored-procedure path.
     		if(this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);  
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>
		/// Loads an entity's the primary key(s). All columns that are part of the primary key, if defined, will be initialized into the Parameters collection, before the LoadByPrimaryKeyDynamic()
		/// or LoadByPrimaryKeyStoredProcedure method is called. The entity will contain the results
		/// </remarks> 
		/// <param name="sqlAccessType">An esSqlAccessType enum value, determines how the the data is loaded --> via Views instead of Stored Procedures or via Dynamic SQL instead of Views</param>
	    public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			// Here the caller's argument overrides the connection setting. Every value other than
			// DynamicSQL loads through the stored procedure.
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);  
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

	
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>
		/// Loads an entity's the primary key(s). All columns that are part of the primary key, if defined, will be initialized into the Parameters collection, before the LoadByPrimaryKeyDynamic()
		/// method is called. The entity will contain the results
		/// </remarks> 
		/// <remarks>
		/// Loads an entity's the primary key(s). All columns that are part of the primary key, if defined, will be initialized into the Parameters collection, before the LoadByPrimaryKeyDynamic()
		/// method is called. The entity will contain the results
		/// </remarks> 
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{		
			// GetDynamicQuery returns null in this class, so this path depends on a derived class
			// overriding it. Without such an override, query.Where throws a
			// NullReferenceException.
			esErpDelegacionesQuery query = this.GetDynamicQuery();		
			query.Where(query.Id == id);
			// The query loads through OnQueryLoaded whenever InitQuery wired it. That callback
			// rejects results holding more than one row.
			return query.Load();
		}
		
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>
		/// Loads an entity's the primary key(s). All columns that are part of the primary key, if defined, will be initialized into the Parameters collection, before the LoadByPrimaryKeyStoredProcedure()
		/// method is called. The entity will contain the results
		/// </remarks> 
		/// <remarks>
		/// Loads an entity's the primary key(s). All columns that are part of the primary key, if defined, will be initialized into the Parameters collection, before the LoadByPrimaryKeyDynamic()
		/// method is called. The entity will contain the results
		/// </remarks> 
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
		
			// The parameter name "id" must match the name the stored procedure declares.
			esParameters parms = new esParameters();
			parms.Add("id",id);	
		
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion

		
		#region IEntity Members

		#region SetProperties
        
		/// <summary>
		/// Each key is applied in dictionary enumeration order through SetProperty. Keys must be
		/// strings, because the foreach casts each one, and a key of any other type throws an
		/// InvalidCastException.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{		

       		// Applying the keys one at a time means a failure part way through leaves the values
       		// set so far in place. Nothing is rolled back.
       		foreach (string propertyName in values.Keys)
			{
			    this.SetProperty(propertyName, values[propertyName]);
			}
        }
        
         #endregion 

		#region SetProperty
		public override void SetProperty(string name, object value)
		{
			// If the AddNew Wasn't Called, Call It
			if (this.Row == null) this.AddNew();

			
			// Lookup is by property name, such as "ClienteFk", not by the column name, such as
			// "cliente_fk".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Only null or System.String values take this branch, and they are routed through
				// the str wrappers, which parse text into the column's own type. A string for an
				// int or bool column is parsed with Int32.Parse or Boolean.Parse, so text such as
				// "abc" for Id throws a FormatException here. An empty string becomes null rather
				// than being stored as text.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
				
						case "Id":		this.str.Id = (string)value; break;

						case "Delegacion":		this.str.Delegacion = (string)value; break;

						case "ClienteFk":		this.str.ClienteFk = (string)value; break;

						case "CodCentro":		this.str.CodCentro = (string)value; break;

						case "RolCentro":		this.str.RolCentro = (string)value; break;

						case "NomRes":		this.str.NomRes = (string)value; break;

						case "Apellido1Res":		this.str.Apellido1Res = (string)value; break;

						case "Apellido2Res":		this.str.Apellido2Res = (string)value; break;

						case "Descripcion":		this.str.Descripcion = (string)value; break;

						case "Direccion":		this.str.Direccion = (string)value; break;

						case "CodigoPostal":		this.str.CodigoPostal = (string)value; break;

						case "Poblacion":		this.str.Poblacion = (string)value; break;

						case "Provincia":		this.str.Provincia = (string)value; break;

						case "Pais":		this.str.Pais = (string)value; break;

						case "Telefono":		this.str.Telefono = (string)value; break;

						case "Fax":		this.str.Fax = (string)value; break;

						case "Web":		this.str.Web = (string)value; break;

						case "Email":		this.str.Email = (string)value; break;

						case "Contactos":		this.str.Contactos = (string)value; break;

						case "CnoCnae":		this.str.CnoCnae = (string)value; break;

						case "CodInePob":		this.str.CodInePob = (string)value; break;

						case "ContacAdicionales":		this.str.ContacAdicionales = (string)value; break;

						case "GLNFisico":		this.str.GLNFisico = (string)value; break;

						case "PuntoLogico":		this.str.PuntoLogico = (string)value; break;

						case "FacturaE":		this.str.FacturaE = (string)value; break;

						case "Bandera":		this.str.Bandera = (string)value; break;

						case "Nacionalidad":		this.str.Nacionalidad = (string)value; break;

						case "PaisIdioma":		this.str.PaisIdioma = (string)value; break;

						case "NumeroBarco":		this.str.NumeroBarco = (string)value; break;

						case "Nombre":		this.str.Nombre = (string)value; break;

						case "TipoNaveCod":		this.str.TipoNaveCod = (string)value; break;

						case "TipoNaveDescrip":		this.str.TipoNaveDescrip = (string)value; break;

						case "ExentaIva":		this.str.ExentaIva = (string)value; break;

						case "CodProvincia":		this.str.CodProvincia = (string)value; break;

						case "CodLocalidad":		this.str.CodLocalidad = (string)value; break;

						case "OtraLocalidad":		this.str.OtraLocalidad = (string)value; break;

						case "Matricula":		this.str.Matricula = (string)value; break;

						case "NumBastidor":		this.str.NumBastidor = (string)value; break;

						case "Marca":		this.str.Marca = (string)value; break;

						case "Modelo":		this.str.Modelo = (string)value; break;
					
                        // Names that exist in the metadata but have no case here, and names in any
                        // other letter case, are ignored without error.
                        default:
							break;
					}
				}
				else
				{
					// Non-string values are stored only when their runtime type matches the column
					// exactly. For example, a System.Int64 holding 5 for Id, or an Int32 of 1 for
					// FacturaE, falls through without error and leaves the column unchanged.
					switch (name)
					{
				
						case "Id":
					
							// This null test can never be true here, because null values were
							// already routed to the string branch above. Only the exact
							// System.Int32 type check decides whether the value is stored.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "Delegacion":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Delegacion = (System.Int32?)value;
							break;
						
						case "ClienteFk":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ClienteFk = (System.Int32?)value;
							break;
						
						case "Pais":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Pais = (System.Int32?)value;
							break;
						
						case "FacturaE":
					
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.FacturaE = (System.Boolean?)value;
							break;
						
						case "TipoNaveCod":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoNaveCod = (System.Int32?)value;
							break;
						
						case "ExentaIva":
					
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ExentaIva = (System.Boolean?)value;
							break;
						
						// String-typed columns have no case here, so a non-string value such as an
						// int for CodCentro is dropped without error.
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
				// Any name found neither in the metadata nor among the row's columns is rejected.
				// Because of this, SetProperties stops at the first unknown key, after earlier
				// keys have already been applied.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
        #region MyRegion
        
		#region RowState
		#endregion
				
		#endregion
		#endregion
		
		#region esDefault
		
		#endregion
	
		#region DTO
		
		#endregion
		
		#region Properties
	
	
		#region Id
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "Id" of type 'int'.<br/>
		/// Primary Key.
		/// </value>
		public virtual System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32("id");
			}
			
			set
			{
				// The column name differs in letter case from the property name. SetProperty's Row
				// fallback uses the name as given, so callers must use the property name to reach
				// this column through the metadata.
				base.SetSystemInt32("id", value);
			}
		}
		#endregion
		
		#region Delegacion
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "Delegacion" of type 'int'.
		/// </value>
		public virtual System.Int32? Delegacion
		{
			get
			{
				return base.GetSystemInt32("delegacion");
			}
			
			set
			{
				base.SetSystemInt32("delegacion", value);
			}
		}
		#endregion
		
		#region ClienteFk
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "ClienteFk" of type 'int'.
		/// </value>
		public virtual System.Int32? ClienteFk
		{
			get
			{
				// The property maps to the column "cliente_fk". Code that writes Row directly must
				// use that column name, not "ClienteFk".
				return base.GetSystemInt32("cliente_fk");
			}
			
			set
			{
				// The cached parent ErpCliente reference is cleared only when SetSystemInt32
				// reports that the value changed. This keeps the navigation reference from
				// pointing at the old customer after the foreign key is reassigned.
				if(base.SetSystemInt32("cliente_fk", value))
				{
					_UpToErpClienteByClienteFk = null;
				}
			}
		}
		#endregion
		
		#region CodCentro
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "CodCentro" of type 'varchar'.
		/// </value>
		public virtual System.String CodCentro
		{
			get
			{
				return base.GetSystemString("cod_centro");
			}
			
			set
			{
				base.SetSystemString("cod_centro", value);
			}
		}
		#endregion
		
		#region RolCentro
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "RolCentro" of type 'varchar'.
		/// </value>
		public virtual System.String RolCentro
		{
			get
			{
				return base.GetSystemString("rol_centro");
			}
			
			set
			{
				base.SetSystemString("rol_centro", value);
			}
		}
		#endregion
		
		#region NomRes
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "NomRes" of type 'varchar'.
		/// </value>
		public virtual System.String NomRes
		{
			get
			{
				return base.GetSystemString("nom_res");
			}
			
			set
			{
				base.SetSystemString("nom_res", value);
			}
		}
		#endregion
		
		#region Apellido1Res
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "Apellido1Res" of type 'varchar'.
		/// </value>
		public virtual System.String Apellido1Res
		{
			get
			{
				return base.GetSystemString("apellido1_res");
			}
			
			set
			{
				base.SetSystemString("apellido1_res", value);
			}
		}
		#endregion
		
		#region Apellido2Res
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "Apellido2Res" of type 'varchar'.
		/// </value>
		public virtual System.String Apellido2Res
		{
			get
			{
				return base.GetSystemString("apellido2_res");
			}
			
			set
			{
				base.SetSystemString("apellido2_res", value);
			}
		}
		#endregion
		
		#region Descripcion
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "Descripcion" of type 'varchar'.
		/// </value>
		public virtual System.String Descripcion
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
		#endregion
		
		#region Direccion
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "Direccion" of type 'varchar'.
		/// </value>
		public virtual System.String Direccion
		{
			get
			{
				return base.GetSystemString("direccion");
			}
			
			set
			{
				base.SetSystemString("direccion", value);
			}
		}
		#endregion
		
		#region CodigoPostal
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "CodigoPostal" of type 'varchar'.
		/// </value>
		public virtual System.String CodigoPostal
		{
			get
			{
				return base.GetSystemString("codigo_postal");
			}
			
			set
			{
				base.SetSystemString("codigo_postal", value);
			}
		}
		#endregion
		
		#region Poblacion
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "Poblacion" of type 'varchar'.
		/// </value>
		public virtual System.String Poblacion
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
		#endregion
		
		#region Provincia
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "Provincia" of type 'varchar'.
		/// </value>
		public virtual System.String Provincia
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
		#endregion
		
		#region Pais
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "Pais" of type 'int'.
		/// </value>
		public virtual System.Int32? Pais
		{
			get
			{
				return base.GetSystemInt32("pais");
			}
			
			set
			{
				base.SetSystemInt32("pais", value);
			}
		}
		#endregion
		
		#region Telefono
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "Telefono" of type 'varchar'.
		/// </value>
		public virtual System.String Telefono
		{
			get
			{
				return base.GetSystemString("telefono");
			}
			
			set
			{
				base.SetSystemString("telefono", value);
			}
		}
		#endregion
		
		#region Fax
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "Fax" of type 'varchar'.
		/// </value>
		public virtual System.String Fax
		{
			get
			{
				return base.GetSystemString("fax");
			}
			
			set
			{
				base.SetSystemString("fax", value);
			}
		}
		#endregion
		
		#region Web
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "Web" of type 'varchar'.
		/// </value>
		public virtual System.String Web
		{
			get
			{
				return base.GetSystemString("web");
			}
			
			set
			{
				base.SetSystemString("web", value);
			}
		}
		#endregion
		
		#region Email
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "Email" of type 'varchar'.
		/// </value>
		public virtual System.String Email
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
		#endregion
		
		#region Contactos
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "Contactos" of type 'varchar'.
		/// </value>
		public virtual System.String Contactos
		{
			get
			{
				return base.GetSystemString("contactos");
			}
			
			set
			{
				base.SetSystemString("contactos", value);
			}
		}
		#endregion
		
		#region CnoCnae
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "CnoCnae" of type 'varchar'.
		/// </value>
		public virtual System.String CnoCnae
		{
			get
			{
				// Unlike most columns here, this column name keeps the same letter case as the
				// property name.
				return base.GetSystemString("CnoCnae");
			}
			
			set
			{
				base.SetSystemString("CnoCnae", value);
			}
		}
		#endregion
		
		#region CodInePob
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "CodInePob" of type 'varchar'.
		/// </value>
		public virtual System.String CodInePob
		{
			get
			{
				return base.GetSystemString("CodInePob");
			}
			
			set
			{
				base.SetSystemString("CodInePob", value);
			}
		}
		#endregion
		
		#region ContacAdicionales
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "ContacAdicionales" of type 'varchar'.
		/// </value>
		public virtual System.String ContacAdicionales
		{
			get
			{
				return base.GetSystemString("contac_adicionales");
			}
			
			set
			{
				base.SetSystemString("contac_adicionales", value);
			}
		}
		#endregion
		
		#region GLNFisico
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "GLN_fisico" of type 'varchar'.
		/// </value>
		public virtual System.String GLNFisico
		{
			get
			{
				return base.GetSystemString("GLN_fisico");
			}
			
			set
			{
				base.SetSystemString("GLN_fisico", value);
			}
		}
		#endregion
		
		#region PuntoLogico
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "PuntoLogico" of type 'varchar'.
		/// </value>
		public virtual System.String PuntoLogico
		{
			get
			{
				return base.GetSystemString("punto_logico");
			}
			
			set
			{
				base.SetSystemString("punto_logico", value);
			}
		}
		#endregion
		
		#region FacturaE
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "FacturaE" of type 'bit'.
		/// </value>
		public virtual System.Boolean? FacturaE
		{
			get
			{
				// The column name is "facturaE", in mixed case, which differs from the snake_case
				// pattern used by the other columns.
				return base.GetSystemBoolean("facturaE");
			}
			
			set
			{
				base.SetSystemBoolean("facturaE", value);
			}
		}
		#endregion
		
		#region Bandera
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "Bandera" of type 'varchar'.
		/// </value>
		public virtual System.String Bandera
		{
			get
			{
				return base.GetSystemString("bandera");
			}
			
			set
			{
				base.SetSystemString("bandera", value);
			}
		}
		#endregion
		
		#region Nacionalidad
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "Nacionalidad" of type 'varchar'.
		/// </value>
		public virtual System.String Nacionalidad
		{
			get
			{
				return base.GetSystemString("nacionalidad");
			}
			
			set
			{
				base.SetSystemString("nacionalidad", value);
			}
		}
		#endregion
		
		#region PaisIdioma
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "PaisIdioma" of type 'varchar'.
		/// </value>
		public virtual System.String PaisIdioma
		{
			get
			{
				return base.GetSystemString("pais_idioma");
			}
			
			set
			{
				base.SetSystemString("pais_idioma", value);
			}
		}
		#endregion
		
		#region NumeroBarco
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "NumeroBarco" of type 'varchar'.
		/// </value>
		public virtual System.String NumeroBarco
		{
			get
			{
				return base.GetSystemString("numero_barco");
			}
			
			set
			{
				base.SetSystemString("numero_barco", value);
			}
		}
		#endregion
		
		#region Nombre
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "Nombre" of type 'varchar'.
		/// </value>
		public virtual System.String Nombre
		{
			get
			{
				return base.GetSystemString("nombre");
			}
			
			set
			{
				base.SetSystemString("nombre", value);
			}
		}
		#endregion
		
		#region TipoNaveCod
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "TipoNaveCod" of type 'int'.
		/// </value>
		public virtual System.Int32? TipoNaveCod
		{
			get
			{
				// The column name "tipoNave_cod" mixes camel case with an underscore, so it must
				// be spelled exactly when the row is accessed directly.
				return base.GetSystemInt32("tipoNave_cod");
			}
			
			set
			{
				base.SetSystemInt32("tipoNave_cod", value);
			}
		}
		#endregion
		
		#region TipoNaveDescrip
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "TipoNaveDescrip" of type 'varchar'.
		/// </value>
		public virtual System.String TipoNaveDescrip
		{
			get
			{
				return base.GetSystemString("tipoNave_descrip");
			}
			
			set
			{
				base.SetSystemString("tipoNave_descrip", value);
			}
		}
		#endregion
		
		#region ExentaIva
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "ExentaIva" of type 'bit'.
		/// </value>
		public virtual System.Boolean? ExentaIva
		{
			get
			{
				return base.GetSystemBoolean("exenta_iva");
			}
			
			set
			{
				base.SetSystemBoolean("exenta_iva", value);
			}
		}
		#endregion
		
		#region CodProvincia
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "CodProvincia" of type 'varchar'.
		/// </value>
		public virtual System.String CodProvincia
		{
			get
			{
				return base.GetSystemString("cod_provincia");
			}
			
			set
			{
				base.SetSystemString("cod_provincia", value);
			}
		}
		#endregion
		
		#region CodLocalidad
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "CodLocalidad" of type 'varchar'.
		/// </value>
		public virtual System.String CodLocalidad
		{
			get
			{
				return base.GetSystemString("cod_localidad");
			}
			
			set
			{
				base.SetSystemString("cod_localidad", value);
			}
		}
		#endregion
		
		#region OtraLocalidad
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "OtraLocalidad" of type 'varchar'.
		/// </value>
		public virtual System.String OtraLocalidad
		{
			get
			{
				return base.GetSystemString("otra_localidad");
			}
			
			set
			{
				base.SetSystemString("otra_localidad", value);
			}
		}
		#endregion
		
		#region Matricula
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "Matricula" of type 'varchar'.
		/// </value>
		public virtual System.String Matricula
		{
			get
			{
				return base.GetSystemString("matricula");
			}
			
			set
			{
				base.SetSystemString("matricula", value);
			}
		}
		#endregion
		
		#region NumBastidor
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "NumBastidor" of type 'varchar'.
		/// </value>
		public virtual System.String NumBastidor
		{
			get
			{
				return base.GetSystemString("num_bastidor");
			}
			
			set
			{
				base.SetSystemString("num_bastidor", value);
			}
		}
		#endregion
		
		#region Marca
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "Marca" of type 'varchar'.
		/// </value>
		public virtual System.String Marca
		{
			get
			{
				return base.GetSystemString("marca");
			}
			
			set
			{
				base.SetSystemString("marca", value);
			}
		}
		#endregion
		
		#region Modelo
		
		/// <summary>
		/// 
		/// </summary>
		/// <value>This property maps to the database column named "Modelo" of type 'varchar'.
		/// </value>
		public virtual System.String Modelo
		{
			get
			{
				return base.GetSystemString("modelo");
			}
			
			set
			{
				base.SetSystemString("modelo", value);
			}
		}
		#endregion
		
		#endregion
		
		#region String Properties

        /// <summary>
		/// Use this during MyClass.str.MyColumnName = "CoolBeans" so no casting is needed.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			// The wrapper is created lazily and reused. Since it is not serialized, it is rebuilt
			// after deserialization.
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
        /// The wrapper is excluded from serialization because it holds only a back-reference to
        /// this entity and can be recreated on demand.
        /// </summary>
        [NonSerialized]
        private esStrings esstrings;
        
		/// <summary>
		/// esStrings exposes every column as text. Reading a null gives an empty string, and
		/// writing null or an empty string stores null. Numeric and boolean columns are parsed on
		/// write.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpDelegaciones entity)
			{
				this.entity = entity;
			}
			
			#region Properties
				
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// A null value reads back as an empty string, so a null Id and a missing Id
					// look the same through str.
					return (data == null) ? String.Empty : data.Value.ToString();
				}
				
				set
				{
					// Parsing uses the current culture and throws on text that is not a number, or
					// on numbers outside the Int32 range. For example, "12" becomes 12, while
					// "3000000000" throws an OverflowException.
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else 
						entity.Id = System.Int32.Parse(value);
				}
			}
				
			public System.String Delegacion
			{
				get
				{
					System.Int32? data = entity.Delegacion;
					return (data == null) ? String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Delegacion = null;
					else 
						entity.Delegacion = System.Int32.Parse(value);
				}
			}
				
			public System.String ClienteFk
			{
				get
				{
					System.Int32? data = entity.ClienteFk;
					return (data == null) ? String.Empty : data.Value.ToString();
				}
				
				set
				{
					// Assigning through this property uses the entity's ClienteFk setter, so a
					// changed value also clears the cached parent customer.
					if(value == null || value.Length == 0) 
						entity.ClienteFk = null;
					else 
						entity.ClienteFk = System.Int32.Parse(value);
				}
			}
				
			public System.String CodCentro
			{
				get
				{
					System.String data = entity.CodCentro;
					// An empty string written through str is stored as null, so reading it back
					// returns an empty string, never "".
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// This setter never stores an empty string in the column; it stores null
					// instead. Assign through the typed property to keep "" distinct from null.
					if(value == null || value.Length == 0) 
						entity.CodCentro = null;
					else 
						entity.CodCentro = value;
				}
			}
				
			public System.String RolCentro
			{
				get
				{
					System.String data = entity.RolCentro;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.RolCentro = null;
					else 
						entity.RolCentro = value;
				}
			}
				
			public System.String NomRes
			{
				get
				{
					System.String data = entity.NomRes;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NomRes = null;
					else 
						entity.NomRes = value;
				}
			}
				
			public System.String Apellido1Res
			{
				get
				{
					System.String data = entity.Apellido1Res;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Apellido1Res = null;
					else 
						entity.Apellido1Res = value;
				}
			}
				
			public System.String Apellido2Res
			{
				get
				{
					System.String data = entity.Apellido2Res;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Apellido2Res = null;
					else 
						entity.Apellido2Res = value;
				}
			}
				
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Descripcion = null;
					else 
						entity.Descripcion = value;
				}
			}
				
			public System.String Direccion
			{
				get
				{
					System.String data = entity.Direccion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Direccion = null;
					else 
						entity.Direccion = value;
				}
			}
				
			public System.String CodigoPostal
			{
				get
				{
					System.String data = entity.CodigoPostal;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodigoPostal = null;
					else 
						entity.CodigoPostal = value;
				}
			}
				
			public System.String Poblacion
			{
				get
				{
					System.String data = entity.Poblacion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Poblacion = null;
					else 
						entity.Poblacion = value;
				}
			}
				
			public System.String Provincia
			{
				get
				{
					System.String data = entity.Provincia;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Provincia = null;
					else 
						entity.Provincia = value;
				}
			}
				
			public System.String Pais
			{
				get
				{
					System.Int32? data = entity.Pais;
					return (data == null) ? String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Pais = null;
					else 
						entity.Pais = System.Int32.Parse(value);
				}
			}
				
			public System.String Telefono
			{
				get
				{
					System.String data = entity.Telefono;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Telefono = null;
					else 
						entity.Telefono = value;
				}
			}
				
			public System.String Fax
			{
				get
				{
					System.String data = entity.Fax;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Fax = null;
					else 
						entity.Fax = value;
				}
			}
				
			public System.String Web
			{
				get
				{
					System.String data = entity.Web;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Web = null;
					else 
						entity.Web = value;
				}
			}
				
			public System.String Email
			{
				get
				{
					System.String data = entity.Email;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Email = null;
					else 
						entity.Email = value;
				}
			}
				
			public System.String Contactos
			{
				get
				{
					System.String data = entity.Contactos;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Contactos = null;
					else 
						entity.Contactos = value;
				}
			}
				
			public System.String CnoCnae
			{
				get
				{
					System.String data = entity.CnoCnae;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CnoCnae = null;
					else 
						entity.CnoCnae = value;
				}
			}
				
			public System.String CodInePob
			{
				get
				{
					System.String data = entity.CodInePob;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodInePob = null;
					else 
						entity.CodInePob = value;
				}
			}
				
			public System.String ContacAdicionales
			{
				get
				{
					System.String data = entity.ContacAdicionales;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContacAdicionales = null;
					else 
						entity.ContacAdicionales = value;
				}
			}
				
			public System.String GLNFisico
			{
				get
				{
					System.String data = entity.GLNFisico;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.GLNFisico = null;
					else 
						entity.GLNFisico = value;
				}
			}
				
			public System.String PuntoLogico
			{
				get
				{
					System.String data = entity.PuntoLogico;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PuntoLogico = null;
					else 
						entity.PuntoLogico = value;
				}
			}
				
			public System.String FacturaE
			{
				get
				{
					System.Boolean? data = entity.FacturaE;
					// Boolean.ToString yields "True" or "False". Boolean.Parse accepts these back
					// in any letter case, but rejects "1" and "0".
					return (data == null) ? String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FacturaE = null;
					else 
						entity.FacturaE = System.Boolean.Parse(value);
				}
			}
				
			public System.String Bandera
			{
				get
				{
					System.String data = entity.Bandera;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Bandera = null;
					else 
						entity.Bandera = value;
				}
			}
				
			public System.String Nacionalidad
			{
				get
				{
					System.String data = entity.Nacionalidad;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Nacionalidad = null;
					else 
						entity.Nacionalidad = value;
				}
			}
				
			public System.String PaisIdioma
			{
				get
				{
					System.String data = entity.PaisIdioma;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PaisIdioma = null;
					else 
						entity.PaisIdioma = value;
				}
			}
				
			public System.String NumeroBarco
			{
				get
				{
					System.String data = entity.NumeroBarco;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NumeroBarco = null;
					else 
						entity.NumeroBarco = value;
				}
			}
				
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Nombre = null;
					else 
						entity.Nombre = value;
				}
			}
				
			public System.String TipoNaveCod
			{
				get
				{
					System.Int32? data = entity.TipoNaveCod;
					return (data == null) ? String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoNaveCod = null;
					else 
						entity.TipoNaveCod = System.Int32.Parse(value);
				}
			}
				
			public System.String TipoNaveDescrip
			{
				get
				{
					System.String data = entity.TipoNaveDescrip;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoNaveDescrip = null;
					else 
						entity.TipoNaveDescrip = value;
				}
			}
				
			public System.String ExentaIva
			{
				get
				{
					System.Boolean? data = entity.ExentaIva;
					return (data == null) ? String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ExentaIva = null;
					else 
						entity.ExentaIva = System.Boolean.Parse(value);
				}
			}
				
			public System.String CodProvincia
			{
				get
				{
					System.String data = entity.CodProvincia;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodProvincia = null;
					else 
						entity.CodProvincia = value;
				}
			}
				
			public System.String CodLocalidad
			{
				get
				{
					System.String data = entity.CodLocalidad;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodLocalidad = null;
					else 
						entity.CodLocalidad = value;
				}
			}
				
			public System.String OtraLocalidad
			{
				get
				{
					System.String data = entity.OtraLocalidad;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.OtraLocalidad = null;
					else 
						entity.OtraLocalidad = value;
				}
			}
				
			public System.String Matricula
			{
				get
				{
					System.String data = entity.Matricula;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Matricula = null;
					else 
						entity.Matricula = value;
				}
			}
				
			public System.String NumBastidor
			{
				get
				{
					System.String data = entity.NumBastidor;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NumBastidor = null;
					else 
						entity.NumBastidor = value;
				}
			}
				
			public System.String Marca
			{
				get
				{
					System.String data = entity.Marca;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Marca = null;
					else 
						entity.Marca = value;
				}
			}
				
			public System.String Modelo
			{
				get
				{
					System.String data = entity.Modelo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Modelo = null;
					else 
						entity.Modelo = value;
				}
			}
			
			#endregion
			
			/// <summary>
			/// This is a back-reference to the owning entity. All reads and writes go through the
			/// entity's typed properties, so their side effects still apply.
			/// </summary>
			private esErpDelegaciones entity;
		}
		#endregion
		
		#region Query Properties
		
		/// <summary>
		/// A query must be passed through here before loading, so that its results populate this
		/// entity and run on the entity's own connection.
		/// </summary>
		protected void InitQuery(esErpDelegacionesQuery query)
		{
			// Without this delegate, the loaded rows would not reach this entity and the
			// single-record check would not run.
			query.OnLoadDelegate = OnQueryLoaded;			
			query.es.Connection = ((IEntity)this).Connection;
		}
		#endregion		
		
		
		#region OnQueryLoaded
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row count is checked, so on failure the entity
			// already holds the multiple rows.
			bool dataFound = this.PopulateEntity(table);
			
			// The entity represents exactly one record. A key lookup that returns two or more rows
			// throws here instead of silently keeping one of them.
			if(this.RowCount > 1)
			{
				// The message names this entity type, so errors from derived classes still report
				// esErpDelegaciones.
				throw new Exception("esErpDelegaciones can only hold one record of data");
			}
			// The return value is false when the table held no rows, which is how
			// LoadByPrimaryKeyDynamic reports a missing key.
			return dataFound;
		}
		#endregion	

	}
}
