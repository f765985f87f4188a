/*
 * Abstract base for one dependiente row held in an EntitySpaces esEntity, exposing each column as
 * a nullable typed property and as text through the nested esStrings. Loading by primary key
 * chooses dynamic SQL or a stored procedure from the access type. The dynamic path relies on a
 * derived class supplying the query through GetDynamicQuery, and InitQuery routes that query's
 * results back to OnQueryLoaded. SetProperty sends name/value pairs either through the text view
 * or through the typed properties. Changing UnidadNegocioVenta or UnidadNegocioCompra clears the
 * matching cached ErpDepartamentos reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDependientes : esEntity
	{
		/// <summary>
		/// Cached ErpDepartamentos linked through UnidadNegocioCompra; that property's setter sets
		/// it to null when the key changes, so it is not reused for the new value.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpDepartamentos _UpToErpDepartamentosByUnidadNegocioCompra;

		/// <summary>
		/// Same caching for UnidadNegocioVenta, cleared by its own setter.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpDepartamentos _UpToErpDepartamentosByUnidadNegocioVenta;

		#region Virtual Methods
		
		/// <summary>
		/// Returns null here, so a derived class must override it before LoadByPrimaryKeyDynamic
		/// can run; with null, the Where call there raises a NullReferenceException.
		/// </summary>
		virtual protected esErpDependientesQuery GetDynamicQuery()
		{
			return null;
		}

		#endregion

		public esErpDependientes()
		{
		}

		public esErpDependientes(DataRow row)
			: base(row)
		{
		}
		
		#region Convenience Loader Methods
		

		/// <summary>
		/// Takes the path from the entity's own connection: DynamicSQL builds a query, and any
		/// other access type calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int idDependiente)
		{	
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(idDependiente);
			else
				return this.LoadByPrimaryKeyStoredProcedure(idDependiente);
		}

		/// <summary>
		/// Same choice as above, but the access type comes from the caller instead of the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int idDependiente)
		{	
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(idDependiente);
			else
				return this.LoadByPrimaryKeyStoredProcedure(idDependiente);
		}

		private bool LoadByPrimaryKeyDynamic(int idDependiente)
		{
			esErpDependientesQuery query = this.GetDynamicQuery();
			// Filters on the single key column; a result with more than one row makes
			// OnQueryLoaded throw.
			query.Where(query.IdDependiente == idDependiente);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int idDependiente)
		{
			esParameters parms = new esParameters();
			// The parameter name Id_Dependiente matches the column read by the IdDependiente
			// property; the procedure name comes from es.spLoadByPrimaryKey.
			parms.Add("Id_Dependiente",idDependiente);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

        #region Query Logic
        protected void InitQuery(esErpDependientesQuery query)
        {
			// Every query the entity builds needs this call. It sends loaded rows back into this
			// entity and gives the query the entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
        }
        
		[System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
            // The table is copied into the entity first, so the row count check below sees the
            // loaded data; with two rows, the entity is already populated when the exception is
            // raised.
            bool retVal = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpDependientes can only hold one record of data");
			}

			return retVal;
        }
        #endregion

		override public void SetProperties(IDictionary values)
		{
			// Each key goes through SetProperty in turn; an unknown name throws and stops the
			// loop, leaving earlier keys already written.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		override public void SetProperty(string name, object value)
		{
			// Creates a row first, so a new entity can be filled through this method without
			// calling AddNew.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values take the text route. For example, Codigo set to "42" goes
				// through str.Codigo, where Convert.ToInt32 stores 42, while null or "" stores
				// null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{						
						case "IdDependiente": this.str.IdDependiente = (string)value; break;							
						case "Codigo": this.str.Codigo = (string)value; break;							
						case "Nombre": this.str.Nombre = (string)value; break;							
						case "ComisionVenta": this.str.ComisionVenta = (string)value; break;							
						case "TipoComisionVenta": this.str.TipoComisionVenta = (string)value; break;	
						case "ComisionSupervisor": this.str.ComisionSupervisor = (string)value; break;							
						case "TipoComisionSupervisor": this.str.TipoComisionSupervisor = (string)value; break;							
						case "CodSupervisor": this.str.CodSupervisor = (string)value; break;							
						case "IdUsuario": this.str.IdUsuario = (string)value; break;
						case "EsCajero": this.str.EsCajero = (string)value; break;							
						case "Password": this.str.Password = (string)value; break;							
						case "UnidadNegocioVenta": this.str.UnidadNegocioVenta = (string)value; break;							
						case "UnidadNegocioCompra": this.str.UnidadNegocioCompra = (string)value; break;	
						case "CodSerie": this.str.CodSerie = (string)value; break;
						case "ModTarifaTactil": this.str.ModTarifaTactil = (string)value; break;							
					}
				}
				else
				{
					// A non-string value is assigned only when its runtime type matches the column
					// exactly. An Int32 for Codigo is stored. A long or Int16 for the same column
					// is left unassigned without an error, and so is any non-string for a text
					// column such as Nombre.
					switch (name)
					{						
						case "IdDependiente":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDependiente = (System.Nullable<System.Int32>)value;
							break;
							
						case "Codigo":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codigo = (System.Nullable<System.Int32>)value;
							break;
							
						
						case "ComisionVenta":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ComisionVenta = (System.Nullable<System.Decimal>)value;
							break;
							
						
						case "ComisionSupervisor":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ComisionSupervisor = (System.Nullable<System.Decimal>)value;
							break;
							
						case "CodSupervisor":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CodSupervisor = (System.Nullable<System.Int32>)value;
							break;
							
						case "IdUsuario":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdUsuario = (System.Nullable<System.Int32>)value;
							break;
							
						case "EsCajero":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EsCajero = (System.Nullable<System.Boolean>)value;
							break;
						
						
						case "UnidadNegocioVenta":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.UnidadNegocioVenta = (System.Nullable<System.Int32>)value;
							break;
							
						case "UnidadNegocioCompra":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.UnidadNegocioCompra = (System.Nullable<System.Int32>)value;
							break;
							
						case "ModTarifaTactil":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ModTarifaTactil = (System.Nullable<System.Boolean>)value;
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
				// Reached when the name is neither a metadata property nor a column of the row's
				// table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}				
		}
				
		
		#region Properties
			
		
		/// <summary>
		/// Each property below reads and writes the DataRow column named in its base getter and
		/// setter, which can differ from the property name: IdDependiente uses Id_Dependiente and
		/// EsCajero uses Es_cajero.
		/// </summary>
		public virtual System.Nullable<System.Int32> IdDependiente
		{
			get
			{
				return base.GetSystemInt32("Id_Dependiente");
			}
			
			set
			{
				base.SetSystemInt32("Id_Dependiente", value);
			}
		}
		
		
		
		public virtual System.Nullable<System.Int32> Codigo
		{
			get
			{
				return base.GetSystemInt32("Codigo");
			}
			
			set
			{
				base.SetSystemInt32("Codigo", value);
			}
		}
		
		
		
		public virtual System.String Nombre
		{
			get
			{
				return base.GetSystemString("Nombre");
			}
			
			set
			{
				base.SetSystemString("Nombre", value);
			}
		}
		
		
		
		public virtual System.Nullable<System.Decimal> ComisionVenta
		{
			get
			{
				return base.GetSystemDecimal("Comision_Venta");
			}
			
			set
			{
				base.SetSystemDecimal("Comision_Venta", value);
			}
		}
		
		
		
		public virtual System.String TipoComisionVenta
		{
			get
			{
				return base.GetSystemString("Tipo_Comision_Venta");
			}
			
			set
			{
				base.SetSystemString("Tipo_Comision_Venta", value);
			}
		}
		
		
		
		public virtual System.Nullable<System.Decimal> ComisionSupervisor
		{
			get
			{
				return base.GetSystemDecimal("Comision_Supervisor");
			}
			
			set
			{
				base.SetSystemDecimal("Comision_Supervisor", value);
			}
		}
		
		
		
		public virtual System.String TipoComisionSupervisor
		{
			get
			{
				return base.GetSystemString("Tipo_Comision_Supervisor");
			}
			
			set
			{
				base.SetSystemString("Tipo_Comision_Supervisor", value);
			}
		}
		
		
		
		public virtual System.Nullable<System.Int32> CodSupervisor
		{
			get
			{
				return base.GetSystemInt32("Cod_Supervisor");
			}
			
			set
			{
				base.SetSystemInt32("Cod_Supervisor", value);
			}
		}
		
		
		
		public virtual System.Nullable<System.Int32> IdUsuario
		{
			get
			{
				return base.GetSystemInt32("Id_Usuario");
			}
			
			set
			{
				base.SetSystemInt32("Id_Usuario", value);
			}
		}
		
		
		
		public virtual System.Nullable<System.Boolean> EsCajero
		{
			get
			{
				return base.GetSystemBoolean("Es_cajero");
			}
			
			set
			{
				base.SetSystemBoolean("Es_cajero", value);
			}
		}
		
		
		
		public virtual System.String Password
		{
			get
			{
				return base.GetSystemString("Password");
			}
			
			set
			{
				base.SetSystemString("Password", value);
			}
		}
		
		
		
		public virtual System.Nullable<System.Int32> UnidadNegocioVenta
		{
			get
			{
				return base.GetSystemInt32("unidad_negocio_venta");
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached
				// _UpToErpDepartamentosByUnidadNegocioVenta is cleared, so a department tied to
				// the old key is not handed out again.
				if(base.SetSystemInt32("unidad_negocio_venta", value))
				{
					this._UpToErpDepartamentosByUnidadNegocioVenta = null;
				}
			}
		}
		
		
		
		public virtual System.Nullable<System.Int32> UnidadNegocioCompra
		{
			get
			{
				return base.GetSystemInt32("unidad_negocio_compra");
			}
			
			set
			{
				// Same rule for UnidadNegocioCompra and its cached reference.
				if(base.SetSystemInt32("unidad_negocio_compra", value))
				{
					this._UpToErpDepartamentosByUnidadNegocioCompra = null;
				}
			}
		}
		
		
		
		public virtual System.String CodSerie
		{
			get
			{
				return base.GetSystemString("cod_serie");
			}
			
			set
			{
				base.SetSystemString("cod_serie", value);
			}
		}
		
		
		
		public virtual System.Nullable<System.Boolean> ModTarifaTactil
		{
			get
			{
				return base.GetSystemBoolean("Mod_tarifa_tactil");
			}
			
			set
			{
				base.SetSystemBoolean("Mod_tarifa_tactil", value);
			}
		}
		
	
		#endregion
		#region String Properties


		/// <summary>
		/// BrowsableAttribute(false) hides it from property grids. It is created on first access
		/// and reused afterwards, and rebuilt after deserialization because its backing field is
		/// not serialized.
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
		/// Text view over the entity. Every getter turns null into String.Empty, and every setter
		/// turns null or an empty string into null, so "" and null cannot be told apart through
		/// this class.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpDependientes entity)
			{
				this.entity = entity;
			}
			
		
			public System.String IdDependiente
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdDependiente;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for text such as "abc" and
					// OverflowException outside Int32 range, e.g. "3000000000"; the other Int32
					// setters below behave the same.
					if(value == null || value.Length == 0) 
						this.entity.IdDependiente = null;
					else
						this.entity.IdDependiente = Convert.ToInt32(value);
				}
			}
				
		
			public System.String Codigo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Codigo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Codigo = null;
					else
						this.entity.Codigo = Convert.ToInt32(value);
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
						this.entity.Nombre = null;
					else
						this.entity.Nombre = Convert.ToString(value);
				}
			}
				
		
			public System.String ComisionVenta
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ComisionVenta;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDecimal parses with the current culture, and the getter's ToString
					// prints with it too. Under a culture with a comma separator, "12,5" stores
					// 12.5 and reads back as "12,5".
					if(value == null || value.Length == 0) 
						this.entity.ComisionVenta = null;
					else
						this.entity.ComisionVenta = Convert.ToDecimal(value);
				}
			}
				
		
			public System.String TipoComisionVenta
			{
				get
				{
					System.String data = entity.TipoComisionVenta;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.TipoComisionVenta = null;
					else
						this.entity.TipoComisionVenta = Convert.ToString(value);
				}
			}
				
		
			public System.String ComisionSupervisor
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ComisionSupervisor;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ComisionSupervisor = null;
					else
						this.entity.ComisionSupervisor = Convert.ToDecimal(value);
				}
			}
				
		
			public System.String TipoComisionSupervisor
			{
				get
				{
					System.String data = entity.TipoComisionSupervisor;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.TipoComisionSupervisor = null;
					else
						this.entity.TipoComisionSupervisor = Convert.ToString(value);
				}
			}
				
		
			public System.String CodSupervisor
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CodSupervisor;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.CodSupervisor = null;
					else
						this.entity.CodSupervisor = Convert.ToInt32(value);
				}
			}
				
		
			public System.String IdUsuario
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdUsuario;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.IdUsuario = null;
					else
						this.entity.IdUsuario = Convert.ToInt32(value);
				}
			}
				
		
			public System.String EsCajero
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EsCajero;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean accepts only "True" or "False" in any letter case; "1" or
					// "yes" throws FormatException.
					if(value == null || value.Length == 0) 
						this.entity.EsCajero = null;
					else
						this.entity.EsCajero = Convert.ToBoolean(value);
				}
			}
				
		
			public System.String Password
			{
				get
				{
					System.String data = entity.Password;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Password = null;
					else
						this.entity.Password = Convert.ToString(value);
				}
			}
				
		
			public System.String UnidadNegocioVenta
			{
				get
				{
					System.Nullable<System.Int32> data = entity.UnidadNegocioVenta;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.UnidadNegocioVenta = null;
					else
						this.entity.UnidadNegocioVenta = Convert.ToInt32(value);
				}
			}
				
		
			public System.String UnidadNegocioCompra
			{
				get
				{
					System.Nullable<System.Int32> data = entity.UnidadNegocioCompra;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.UnidadNegocioCompra = null;
					else
						this.entity.UnidadNegocioCompra = Convert.ToInt32(value);
				}
			}
				
		
			public System.String CodSerie
			{
				get
				{
					System.String data = entity.CodSerie;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.CodSerie = null;
					else
						this.entity.CodSerie = Convert.ToString(value);
				}
			}
				
		
			public System.String ModTarifaTactil
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ModTarifaTactil;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ModTarifaTactil = null;
					else
						this.entity.ModTarifaTactil = Convert.ToBoolean(value);
				}
			}
			

			/// <summary>
			/// Owning entity; every property reads and writes through it, so this view holds no
			/// values of its own.
			/// </summary>
			private esErpDependientes entity;
		}

		/// <summary>
		/// Excluded from serialization; the str getter creates a new instance when this is null.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		#endregion
	
	}
}
