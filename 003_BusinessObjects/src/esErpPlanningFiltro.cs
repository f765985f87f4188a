/*
 * Defines the abstract base for the ErpPlanningFiltro entity, which holds a single record. Its
 * typed properties read and write row columns by literal column name. The nested esStrings class
 * views every field as text, and SetProperty uses that view to route assignments made by name.
 * LoadByPrimaryKey chooses between a dynamic query and a stored procedure. On the dynamic path,
 * InitQuery wires the query's load callback to OnQueryLoaded, which fills the entity and rejects
 * any result with more than one row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPlanningFiltro : esEntity
	{	
	
		/// <summary>
		/// Not serialized; str rebuilds the wrapper on first access because it checks for null.
		/// </summary>
		[NonSerialized]
		private esErpPlanningFiltro.esStrings esstrings;
	
		#region Virtual / Abstract Methods
		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic calls Where on the result, so a subclass must
		/// override this (ErpPlanningFiltro does) before the dynamic path can work.
		/// </summary>
		protected virtual esErpPlanningFiltroQuery GetDynamicQuery()
        {
            return null;
        }
		#endregion
		
		public esErpPlanningFiltro()
		{
		}
		
		public esErpPlanningFiltro(DataRow row) 
            : base(row)
		{
		}
				
		public virtual bool LoadByPrimaryKey(int  id)
		{
			// Takes the path from the connection's SqlAccessType: DynamicSQL builds a query, and
			// any other value calls the stored procedure.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same choice as above, but the caller's sqlAccessType overrides the connection setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int  id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		private bool LoadByPrimaryKeyDynamic(int  id)
		{
      		// The query comes from GetDynamicQuery and is already bound by InitQuery, so Load
      		// sends its rows through OnQueryLoaded into this entity.
      		esErpPlanningFiltroQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();				
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int  id)
		{
			esParameters parms = new esParameters();
			// The parameter is named "id" and goes to the procedure whose name
			// es.spLoadByPrimaryKey holds.
			parms.Add("id",id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);			
		}

		#region SetParameters Methods
		public override void SetProperties(IDictionary values)
		{
			// Keys are applied one at a time. An unknown key throws in SetProperty, which leaves
			// the keys already processed set on the entity.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row first when none exists, so the writes below have a target.
			if (this.Row == null) this.AddNew();

           // The lookup uses the property name (for example "EmpleadoFk"), not the column name
           // ("empleado_fk").
           esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);	

			if (col != null)
			{
			
                // Null and string values go through str, which converts text. For example,
                // SetProperty("EmpleadoFk", "42") stores 42, and "" or null stores null. A name
                // that matches no case is ignored.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    switch (name)
                    {

						case "Id": this.str.Id = (string)value; break;							
						case "EmpleadoFk": this.str.EmpleadoFk = (string)value; break;							
						case "Obra": this.str.Obra = (string)value; break;							
						case "Memp": this.str.Memp = (string)value; break;							
						case "Emp": this.str.Emp = (string)value; break;							
						case "Tipoobra": this.str.Tipoobra = (string)value; break;							
						case "Tipofecha": this.str.Tipofecha = (string)value; break;							
						case "Fechaini": this.str.Fechaini = (string)value; break;							
						case "Fechafin": this.str.Fechafin = (string)value; break;							
						case "Estadotarea": this.str.Estadotarea = (string)value; break;							
						case "Estadopendiente": this.str.Estadopendiente = (string)value; break;							
						case "Estadoproceso": this.str.Estadoproceso = (string)value; break;							
						case "Estadofinalizada": this.str.Estadofinalizada = (string)value; break;							
						case "Estadocaducada": this.str.Estadocaducada = (string)value; break;							
						case "Estadoobra": this.str.Estadoobra = (string)value; break;							
						case "Tipocontrato": this.str.Tipocontrato = (string)value; break;							
						case "Tipoejercicio": this.str.Tipoejercicio = (string)value; break;							
						case "Ejerini": this.str.Ejerini = (string)value; break;							
						case "Ejerfin": this.str.Ejerfin = (string)value; break;							
						case "Tipocliente": this.str.Tipocliente = (string)value; break;							
						case "Cliente": this.str.Cliente = (string)value; break;							
						case "Intervinientes": this.str.Intervinientes = (string)value; break;					
                    }
                }
                else
                {
                    // Non-string values are handled only for Id and EmpleadoFk, and only when the
                    // runtime type is exactly Int32. A long 42, or a non-string value for a string
                    // property, is ignored without error.
                    switch (name)
                    {
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (Int32?)value;
							break;							
						case "EmpleadoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmpleadoFk = (Int32?)value;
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
				// The name is neither in the metadata nor among the table's columns.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
        
        #region Properties
        
        /// <summary>
        /// Nullable integer mapped to column "id". It is also the key used by both LoadByPrimaryKey
        /// paths.
        /// </summary>
        public virtual Int32? Id
        {
			get
			{
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
        
        
        /// <summary>
        /// Nullable integer mapped to column "empleado_fk".
        /// </summary>
        public virtual Int32? EmpleadoFk
        {
			get
			{
				return base.GetSystemInt32("empleado_fk");
			}
			
			set
			{
				base.SetSystemInt32("empleado_fk", value);
			}
		}
		
        
        
        /// <summary>
        /// Each string property reads and writes the column named in its literal. Every column name
        /// is the lowercase property name, except Intervinientes.
        /// </summary>
        public virtual System.String Obra
        {
			get
			{
				return base.GetSystemString("obra");
			}
			
			set
			{
				base.SetSystemString("obra", value);
			}
		}
		
        
        
        public virtual System.String Memp
        {
			get
			{
				return base.GetSystemString("memp");
			}
			
			set
			{
				base.SetSystemString("memp", value);
			}
		}
		
        
        
        public virtual System.String Emp
        {
			get
			{
				return base.GetSystemString("emp");
			}
			
			set
			{
				base.SetSystemString("emp", value);
			}
		}
		
        
        
        public virtual System.String Tipoobra
        {
			get
			{
				return base.GetSystemString("tipoobra");
			}
			
			set
			{
				base.SetSystemString("tipoobra", value);
			}
		}
		
        
        
        public virtual System.String Tipofecha
        {
			get
			{
				return base.GetSystemString("tipofecha");
			}
			
			set
			{
				base.SetSystemString("tipofecha", value);
			}
		}
		
        
        
        /// <summary>
        /// Fechaini and Fechafin are held as strings, and no date parsing happens in this class.
        /// </summary>
        public virtual System.String Fechaini
        {
			get
			{
				return base.GetSystemString("fechaini");
			}
			
			set
			{
				base.SetSystemString("fechaini", value);
			}
		}
		
        
        
        public virtual System.String Fechafin
        {
			get
			{
				return base.GetSystemString("fechafin");
			}
			
			set
			{
				base.SetSystemString("fechafin", value);
			}
		}
		
        
        
        public virtual System.String Estadotarea
        {
			get
			{
				return base.GetSystemString("estadotarea");
			}
			
			set
			{
				base.SetSystemString("estadotarea", value);
			}
		}
		
        
        
        public virtual System.String Estadopendiente
        {
			get
			{
				return base.GetSystemString("estadopendiente");
			}
			
			set
			{
				base.SetSystemString("estadopendiente", value);
			}
		}
		
        
        
        public virtual System.String Estadoproceso
        {
			get
			{
				return base.GetSystemString("estadoproceso");
			}
			
			set
			{
				base.SetSystemString("estadoproceso", value);
			}
		}
		
        
        
        public virtual System.String Estadofinalizada
        {
			get
			{
				return base.GetSystemString("estadofinalizada");
			}
			
			set
			{
				base.SetSystemString("estadofinalizada", value);
			}
		}
		
        
        
        public virtual System.String Estadocaducada
        {
			get
			{
				return base.GetSystemString("estadocaducada");
			}
			
			set
			{
				base.SetSystemString("estadocaducada", value);
			}
		}
		
        
        
        public virtual System.String Estadoobra
        {
			get
			{
				return base.GetSystemString("estadoobra");
			}
			
			set
			{
				base.SetSystemString("estadoobra", value);
			}
		}
		
        
        
        public virtual System.String Tipocontrato
        {
			get
			{
				return base.GetSystemString("tipocontrato");
			}
			
			set
			{
				base.SetSystemString("tipocontrato", value);
			}
		}
		
        
        
        public virtual System.String Tipoejercicio
        {
			get
			{
				return base.GetSystemString("tipoejercicio");
			}
			
			set
			{
				base.SetSystemString("tipoejercicio", value);
			}
		}
		
        
        
        /// <summary>
        /// Ejerini and Ejerfin are plain strings as well; only Id and EmpleadoFk are numeric.
        /// </summary>
        public virtual System.String Ejerini
        {
			get
			{
				return base.GetSystemString("ejerini");
			}
			
			set
			{
				base.SetSystemString("ejerini", value);
			}
		}
		
        
        
        public virtual System.String Ejerfin
        {
			get
			{
				return base.GetSystemString("ejerfin");
			}
			
			set
			{
				base.SetSystemString("ejerfin", value);
			}
		}
		
        
        
        public virtual System.String Tipocliente
        {
			get
			{
				return base.GetSystemString("tipocliente");
			}
			
			set
			{
				base.SetSystemString("tipocliente", value);
			}
		}
		
        
        
        public virtual System.String Cliente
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
        /// This column name keeps its capital I, which matches the query item for Intervinientes.
        /// </summary>
        public virtual System.String Intervinientes
        {
			get
			{
				return base.GetSystemString("Intervinientes");
			}
			
			set
			{
				base.SetSystemString("Intervinientes", value);
			}
		}
		
        
        #endregion
		
		#region String Properties
		
		
		/// <summary>
		/// Creates one esStrings wrapper per entity on first access and then reuses it.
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

		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpPlanningFiltro entity)
			{
				this.entity = entity;
			}
			
	
			/// <summary>
			/// The getter turns null into "" and 7 into "7". The setter parses with
			/// Convert.ToInt32: "7" becomes 7, "" becomes null, "abc" throws FormatException and
			/// "99999999999" throws OverflowException.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Id = value == null || value.Length == 0 ? (Int32?)null : Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Same conversion as Id, applied to EmpleadoFk.
			/// </summary>
			public System.String EmpleadoFk
			{
				get
				{
					System.Int32? data = entity.EmpleadoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.EmpleadoFk = value == null || value.Length == 0 ? (Int32?)null : Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// For string fields, setting "" stores null, so the entity property then reads null
			/// while this wrapper reads "".
			/// </summary>
			public System.String Obra
			{
				get
				{
					System.String data = entity.Obra;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Obra = value == null || value.Length == 0 ? (String)null : Convert.ToString(value);
				}
			}
			
	
			public System.String Memp
			{
				get
				{
					System.String data = entity.Memp;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Memp = value == null || value.Length == 0 ? (String)null : Convert.ToString(value);
				}
			}
			
	
			public System.String Emp
			{
				get
				{
					System.String data = entity.Emp;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Emp = value == null || value.Length == 0 ? (String)null : Convert.ToString(value);
				}
			}
			
	
			public System.String Tipoobra
			{
				get
				{
					System.String data = entity.Tipoobra;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Tipoobra = value == null || value.Length == 0 ? (String)null : Convert.ToString(value);
				}
			}
			
	
			public System.String Tipofecha
			{
				get
				{
					System.String data = entity.Tipofecha;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Tipofecha = value == null || value.Length == 0 ? (String)null : Convert.ToString(value);
				}
			}
			
	
			public System.String Fechaini
			{
				get
				{
					System.String data = entity.Fechaini;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Fechaini = value == null || value.Length == 0 ? (String)null : Convert.ToString(value);
				}
			}
			
	
			public System.String Fechafin
			{
				get
				{
					System.String data = entity.Fechafin;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Fechafin = value == null || value.Length == 0 ? (String)null : Convert.ToString(value);
				}
			}
			
	
			public System.String Estadotarea
			{
				get
				{
					System.String data = entity.Estadotarea;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Estadotarea = value == null || value.Length == 0 ? (String)null : Convert.ToString(value);
				}
			}
			
	
			public System.String Estadopendiente
			{
				get
				{
					System.String data = entity.Estadopendiente;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Estadopendiente = value == null || value.Length == 0 ? (String)null : Convert.ToString(value);
				}
			}
			
	
			public System.String Estadoproceso
			{
				get
				{
					System.String data = entity.Estadoproceso;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Estadoproceso = value == null || value.Length == 0 ? (String)null : Convert.ToString(value);
				}
			}
			
	
			public System.String Estadofinalizada
			{
				get
				{
					System.String data = entity.Estadofinalizada;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Estadofinalizada = value == null || value.Length == 0 ? (String)null : Convert.ToString(value);
				}
			}
			
	
			public System.String Estadocaducada
			{
				get
				{
					System.String data = entity.Estadocaducada;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Estadocaducada = value == null || value.Length == 0 ? (String)null : Convert.ToString(value);
				}
			}
			
	
			public System.String Estadoobra
			{
				get
				{
					System.String data = entity.Estadoobra;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Estadoobra = value == null || value.Length == 0 ? (String)null : Convert.ToString(value);
				}
			}
			
	
			public System.String Tipocontrato
			{
				get
				{
					System.String data = entity.Tipocontrato;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Tipocontrato = value == null || value.Length == 0 ? (String)null : Convert.ToString(value);
				}
			}
			
	
			public System.String Tipoejercicio
			{
				get
				{
					System.String data = entity.Tipoejercicio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Tipoejercicio = value == null || value.Length == 0 ? (String)null : Convert.ToString(value);
				}
			}
			
	
			public System.String Ejerini
			{
				get
				{
					System.String data = entity.Ejerini;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Ejerini = value == null || value.Length == 0 ? (String)null : Convert.ToString(value);
				}
			}
			
	
			public System.String Ejerfin
			{
				get
				{
					System.String data = entity.Ejerfin;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Ejerfin = value == null || value.Length == 0 ? (String)null : Convert.ToString(value);
				}
			}
			
	
			public System.String Tipocliente
			{
				get
				{
					System.String data = entity.Tipocliente;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Tipocliente = value == null || value.Length == 0 ? (String)null : Convert.ToString(value);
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
					entity.Cliente = value == null || value.Length == 0 ? (String)null : Convert.ToString(value);
				}
			}
			
	
			public System.String Intervinientes
			{
				get
				{
					System.String data = entity.Intervinientes;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Intervinientes = value == null || value.Length == 0 ? (String)null : Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// The entity whose properties this wrapper reads and writes.
			/// </summary>
			private esErpPlanningFiltro entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Must run before a query is loaded for this entity. It routes loaded tables to
		/// OnQueryLoaded and gives the query this entity's connection. Both query accessors in
		/// ErpPlanningFiltro call it.
		/// </summary>
		protected void InitQuery(esErpPlanningFiltroQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Fills the entity from the table first and checks the row count afterwards. A result of
		/// three rows throws, while a single row returns PopulateEntity's result.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpPlanningFiltro can only hold one record of data");
			}

			return dataFound;		
		}
		#endregion
	}
}
