/*
 * Defines the abstract EntitySpaces base types for ErpVistaParteTrabajo. One is a collection that
 * fills itself from a query's DataTable. The other is a single-record entity with typed properties
 * over the row's columns, plus a string view of those properties. InitQuery wires a query by
 * pointing its load callback at OnQueryLoaded and giving it the owner's connection; the framework
 * then hands the result table to OnQueryLoaded. SetProperty sends a named value either to the
 * esStrings view, which parses text, or to the typed property, and otherwise writes the raw
 * DataRow column. The string view is created lazily and is left out of serialization.
 */
using System;
using System.Collections;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract collection base whose items are ErpVistaParteTrabajo entities; the typed members
	/// below cast the base results to that type.
	/// </summary>
	[Serializable]
	public abstract class esErpVistaParteTrabajoCollection : esEntityCollection
	{
		public esErpVistaParteTrabajoCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpVistaParteTrabajoCollection";
		}

		#region Query Logic
		/// <summary>
		/// Points the query's load callback at this collection and gives it the collection's
		/// connection, so loaded rows come back through OnQueryLoaded.
		/// </summary>
		protected void InitQuery(esErpVistaParteTrabajoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from the loaded table and reports whether any row arrived: an empty
		/// table yields false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
	        return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The query must be an esErpVistaParteTrabajoQuery. For any other type the as cast gives
		/// null, and InitQuery then throws NullReferenceException when it sets the callback.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaParteTrabajoQuery);
		}
		#endregion

        #region Convience Methods
        #region DetachEntity
        /// <summary>
        ///  Centralizes detaching an esEntity type object from this collection.
        /// </summary>
        /// <param name="entity">A ErpVistaParteTrabajo instance</param>
		public virtual ErpVistaParteTrabajo DetachEntity(ErpVistaParteTrabajo entity)
        {
            // The as cast turns a base result of another type into null rather than throwing.
            return base.DetachEntity(entity) as ErpVistaParteTrabajo;
        }	
        #endregion

        #region AttachEntity
        /// <summary>
        /// Centralizes attaching an esEntity type object to this collection.
        /// </summary>
        /// <param name="entity">A ErpVistaParteTrabajo instance</param>
        public virtual ErpVistaParteTrabajo AttachEntity(ErpVistaParteTrabajo entity)
        {
            return base.AttachEntity(entity) as ErpVistaParteTrabajo;
        }	
        #endregion

        #region Combine
        /// <summary>
        /// Combines data from the provided collection into this collection.
        /// The collections can be of teh same datatype or from related tables.
        /// </summary>
        /// <param name="collection">A collection object to combine with</param>
        public virtual void Combine(ErpVistaParteTrabajoCollection collection)
        {
            base.Combine(collection);
        }
        #endregion

        /// <summary>
        /// Provides direct access to the collection.
        /// </summary>
        /// <value>Direct access to the collection by an integer.</value>
        public ErpVistaParteTrabajo this[int index]
        {
            // Yields null when the item at index is not an ErpVistaParteTrabajo.
            get { return base[index] as ErpVistaParteTrabajo; }
        }	

        /// <summary>
        /// Used internally by the entity collection to get the type of the entity.
        /// </summary>
		public override System.Type GetEntityType()
        {
            return typeof(ErpVistaParteTrabajo);
        }	
        #endregion
	}
	
	[Serializable]
	public abstract class esErpVistaParteTrabajo : esEntity
	{
		#region Query Logic
		/// <summary>
		/// Returns null at this level; being virtual, a derived type can supply its own query.
		/// </summary>
		protected virtual esErpVistaParteTrabajoQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpVistaParteTrabajo()
		{

		}

		/// <summary>
		/// Wraps an existing DataRow, so the properties read that row's values directly.
		/// </summary>
		public esErpVistaParteTrabajo(DataRow row) 
			: base(row)
		{

		}
	
		/// <summary>
		/// Applies each entry through SetProperty in the dictionary's enumeration order. An unknown
		/// key throws partway, and entries applied before it stay set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Resolves the name against the metadata's property names, then against the row's raw
		/// column names, and otherwise throws. For example, SetProperty("Tipo", "7") goes through
		/// str.Tipo, which converts with Convert.ToInt32 and sets Tipo to 7.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// A fresh entity has no row yet; AddNew creates one so the setters below have
			// somewhere to write.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// The type test is an exact name match. Strings and null both go to the string
				// view, whose setters turn null into a cleared field.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Firma has no case here, so a null or string value passed for Firma
						// changes nothing.
						case "ParteId":
								this.str.ParteId = (string)value; break;							
						case "Fecha":
								this.str.Fecha = (string)value; break;							
						case "Observacion":
								this.str.Observacion = (string)value; break;							
						case "Tipo":
								this.str.Tipo = (string)value; break;							
						case "ClienteCodigo":
								this.str.ClienteCodigo = (string)value; break;							
						case "ClienteNombre":
								this.str.ClienteNombre = (string)value; break;							
						case "ClienteRazonSocial":
								this.str.ClienteRazonSocial = (string)value; break;							
						case "Nif":
								this.str.Nif = (string)value; break;							
						case "ObraId":
								this.str.ObraId = (string)value; break;							
						case "ObraCodigo":
								this.str.ObraCodigo = (string)value; break;							
						case "ObraEjercicio":
								this.str.ObraEjercicio = (string)value; break;							
						case "ObraNombre":
								this.str.ObraNombre = (string)value; break;							
						case "ObraDescripcion":
								this.str.ObraDescripcion = (string)value; break;							
						case "TipoCalle":
								this.str.TipoCalle = (string)value; break;							
						case "Apartado":
								this.str.Apartado = (string)value; break;							
						case "IdApartado":
								this.str.IdApartado = (string)value; break;							
						case "Cp":
								this.str.Cp = (string)value; break;							
						case "LocalidadNombre":
								this.str.LocalidadNombre = (string)value; break;							
						case "ProvinciaNombre":
								this.str.ProvinciaNombre = (string)value; break;							
						case "IdEmp":
								this.str.IdEmp = (string)value; break;							
						case "CodigoEmp":
								this.str.CodigoEmp = (string)value; break;							
						case "NombreEmp":
								this.str.NombreEmp = (string)value; break;							
						case "OtraLocalidad":
								this.str.OtraLocalidad = (string)value; break;							
						case "Calle":
								this.str.Calle = (string)value; break;							
						case "Estado":
								this.str.Estado = (string)value; break;							
						case "EstadoNombre":
								this.str.EstadoNombre = (string)value; break;							
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type matches exactly.
					// A boxed int 5 sets ParteId, but 5L (System.Int64) or a decimal is silently
					// skipped. Text-only properties such as Observacion have no case here, so
					// non-string values for them are dropped.
					switch (name)
					{
						case "ParteId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteId = (System.Int32?)value;
							break;
						case "Fecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
							break;
						case "Tipo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Tipo = (System.Int32?)value;
							break;
						case "ObraId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraId = (System.Int32?)value;
							break;
						case "ObraCodigo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraCodigo = (System.Int32?)value;
							break;
						case "TipoCalle":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoCalle = (System.Int32?)value;
							break;
						case "IdApartado":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdApartado = (System.Int32?)value;
							break;
						case "IdEmp":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdEmp = (System.Int32?)value;
							break;
						case "CodigoEmp":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CodigoEmp = (System.Int32?)value;
							break;
						case "Estado":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Estado = (System.Int32?)value;
							break;
						// Firma accepts only a byte[], since it has no string form in esStrings.
						case "Firma":
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.Firma = (byte[])value;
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
		/// Same wiring as the collection's InitQuery, but using this entity's connection.
		/// </summary>
		protected void InitQuery(esErpVistaParteTrabajoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Rows are loaded first and counted afterwards. A result of two or more rows throws
			// even though PopulateEntity has already run; zero or one row returns PopulateEntity's
			// result.
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaParteTrabajo can only hold one record of data");
			}

			return val;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Column literals are not a uniform transform of the property names: ParteId uses
		/// "Parte_id", ObraCodigo uses "obra_Codigo" and Cp uses "CP". Renaming a property
		/// therefore does not change its column.
		/// </summary>
		public virtual System.Nullable<int> ParteId
		{
			get
			{
				return base.GetSystemInt32("Parte_id");
			}
			
			set
			{
				base.SetSystemInt32("Parte_id", value);
			}
		}
		
		/// <summary>
		/// Fecha is the one DateTime column; its string form in esStrings depends on the current
		/// culture.
		/// </summary>
		public virtual System.Nullable<System.DateTime> Fecha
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
		
		public virtual System.String Observacion
		{
			get
			{
				return base.GetSystemString("observacion");
			}
			
			set
			{
				base.SetSystemString("observacion", value);
			}
		}
		
		public virtual System.Nullable<int> Tipo
		{
			get
			{
				return base.GetSystemInt32("tipo");
			}
			
			set
			{
				base.SetSystemInt32("tipo", value);
			}
		}
		
		public virtual System.String ClienteCodigo
		{
			get
			{
				return base.GetSystemString("cliente_codigo");
			}
			
			set
			{
				base.SetSystemString("cliente_codigo", value);
			}
		}
		
		public virtual System.String ClienteNombre
		{
			get
			{
				return base.GetSystemString("cliente_nombre");
			}
			
			set
			{
				base.SetSystemString("cliente_nombre", value);
			}
		}
		
		public virtual System.String ClienteRazonSocial
		{
			get
			{
				return base.GetSystemString("cliente_razonSocial");
			}
			
			set
			{
				base.SetSystemString("cliente_razonSocial", value);
			}
		}
		
		public virtual System.String Nif
		{
			get
			{
				return base.GetSystemString("Nif");
			}
			
			set
			{
				base.SetSystemString("Nif", value);
			}
		}
		
		public virtual System.Nullable<int> ObraId
		{
			get
			{
				return base.GetSystemInt32("obra_id");
			}
			
			set
			{
				base.SetSystemInt32("obra_id", value);
			}
		}
		
		public virtual System.Nullable<int> ObraCodigo
		{
			get
			{
				return base.GetSystemInt32("obra_Codigo");
			}
			
			set
			{
				base.SetSystemInt32("obra_Codigo", value);
			}
		}
		
		public virtual System.String ObraEjercicio
		{
			get
			{
				return base.GetSystemString("obra_ejercicio");
			}
			
			set
			{
				base.SetSystemString("obra_ejercicio", value);
			}
		}
		
		public virtual System.String ObraNombre
		{
			get
			{
				return base.GetSystemString("obra_nombre");
			}
			
			set
			{
				base.SetSystemString("obra_nombre", value);
			}
		}
		
		public virtual System.String ObraDescripcion
		{
			get
			{
				return base.GetSystemString("obra_descripcion");
			}
			
			set
			{
				base.SetSystemString("obra_descripcion", value);
			}
		}
		
		public virtual System.Nullable<int> TipoCalle
		{
			get
			{
				return base.GetSystemInt32("tipo_calle");
			}
			
			set
			{
				base.SetSystemInt32("tipo_calle", value);
			}
		}
		
		public virtual System.String Apartado
		{
			get
			{
				return base.GetSystemString("apartado");
			}
			
			set
			{
				base.SetSystemString("apartado", value);
			}
		}
		
		public virtual System.Nullable<int> IdApartado
		{
			get
			{
				return base.GetSystemInt32("id_apartado");
			}
			
			set
			{
				base.SetSystemInt32("id_apartado", value);
			}
		}
		
		public virtual System.String Cp
		{
			get
			{
				return base.GetSystemString("CP");
			}
			
			set
			{
				base.SetSystemString("CP", value);
			}
		}
		
		public virtual System.String LocalidadNombre
		{
			get
			{
				return base.GetSystemString("localidad_nombre");
			}
			
			set
			{
				base.SetSystemString("localidad_nombre", value);
			}
		}
		
		public virtual System.String ProvinciaNombre
		{
			get
			{
				return base.GetSystemString("provincia_nombre");
			}
			
			set
			{
				base.SetSystemString("provincia_nombre", value);
			}
		}
		
		public virtual System.Nullable<int> IdEmp
		{
			get
			{
				return base.GetSystemInt32("Id_emp");
			}
			
			set
			{
				base.SetSystemInt32("Id_emp", value);
			}
		}
		
		public virtual System.Nullable<int> CodigoEmp
		{
			get
			{
				return base.GetSystemInt32("codigo_emp");
			}
			
			set
			{
				base.SetSystemInt32("codigo_emp", value);
			}
		}
		
		public virtual System.String NombreEmp
		{
			get
			{
				return base.GetSystemString("Nombre_emp");
			}
			
			set
			{
				base.SetSystemString("Nombre_emp", value);
			}
		}
		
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
		
		public virtual System.String Calle
		{
			get
			{
				return base.GetSystemString("calle");
			}
			
			set
			{
				base.SetSystemString("calle", value);
			}
		}
		
		/// <summary>
		/// Estado holds the numeric value, while EstadoNombre below reads the separate text column
		/// estado_nombre.
		/// </summary>
		public virtual System.Nullable<int> Estado
		{
			get
			{
				return base.GetSystemInt32("estado");
			}
			
			set
			{
				base.SetSystemInt32("estado", value);
			}
		}
		
		public virtual System.String EstadoNombre
		{
			get
			{
				return base.GetSystemString("estado_nombre");
			}
			
			set
			{
				base.SetSystemString("estado_nombre", value);
			}
		}
		
		/// <summary>
		/// A byte array column; it is the one property with no esStrings counterpart and no string
		/// case in SetProperty.
		/// </summary>
		public virtual System.Byte[] Firma
		{
			get
			{
				return base.GetSystemByteArray("firma");
			}
			
			set
			{
				base.SetSystemByteArray("firma", value);
			}
		}
		#endregion

		#region String Properties

		/// <summary>
		/// Created on first access and reused afterwards. Browsable(false) hides it from designers
		/// and property grids that honour that attribute.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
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
		/// Text view over the entity. Getters render the typed value with ToString and give
		/// String.Empty for null. Setters map null or "" to null and otherwise convert, so ""
		/// becomes null, "42" becomes 42 and "abc" raises FormatException from Convert.ToInt32.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaParteTrabajo entity)
			{
				this.entity = entity;
			}

			public System.String ParteId
			{
				get
				{
					System.Nullable<int> data = entity.ParteId;
					return (data == null) ? String.Empty : data.Value.ToString();
				}
			
				set
				{
		 			// Convert.ToInt32 throws FormatException for non-numeric text and
		 			// OverflowException for values outside the Int32 range; the entity is left
		 			// unchanged in both cases.
		 			if (value == null || value.Length == 0) 
						entity.ParteId = null;
					else
						entity.ParteId = Convert.ToInt32(value);
				}
			}
			
			public System.String Fecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					// Both directions use the current culture: DateTime.ToString to render and
					// Convert.ToDateTime to parse. A round trip works only when both sides run
					// under the same culture.
					return (data == null) ? String.Empty : data.Value.ToString();
				}
			
				set
				{
		 			if (value == null || value.Length == 0) 
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
			
			public System.String Observacion
			{
				get
				{
					System.String data = entity.Observacion;
					// Text columns pass through unchanged; only null is replaced by String.Empty.
					return (data == null) ? String.Empty : data.ToString();
				}
			
				set
				{
		 			// Setting "" stores null, so an empty string cannot be stored through this
		 			// view, and reading it back gives String.Empty again.
		 			if (value == null || value.Length == 0) 
						entity.Observacion = null;
					else
						entity.Observacion = Convert.ToString(value);
				}
			}
			
			public System.String Tipo
			{
				get
				{
					System.Nullable<int> data = entity.Tipo;
					return (data == null) ? String.Empty : data.Value.ToString();
				}
			
				set
				{
		 			if (value == null || value.Length == 0) 
						entity.Tipo = null;
					else
						entity.Tipo = Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteCodigo
			{
				get
				{
					System.String data = entity.ClienteCodigo;
					return (data == null) ? String.Empty : data.ToString();
				}
			
				set
				{
		 			if (value == null || value.Length == 0) 
						entity.ClienteCodigo = null;
					else
						entity.ClienteCodigo = Convert.ToString(value);
				}
			}
			
			public System.String ClienteNombre
			{
				get
				{
					System.String data = entity.ClienteNombre;
					return (data == null) ? String.Empty : data.ToString();
				}
			
				set
				{
		 			if (value == null || value.Length == 0) 
						entity.ClienteNombre = null;
					else
						entity.ClienteNombre = Convert.ToString(value);
				}
			}
			
			public System.String ClienteRazonSocial
			{
				get
				{
					System.String data = entity.ClienteRazonSocial;
					return (data == null) ? String.Empty : data.ToString();
				}
			
				set
				{
		 			if (value == null || value.Length == 0) 
						entity.ClienteRazonSocial = null;
					else
						entity.ClienteRazonSocial = Convert.ToString(value);
				}
			}
			
			public System.String Nif
			{
				get
				{
					System.String data = entity.Nif;
					return (data == null) ? String.Empty : data.ToString();
				}
			
				set
				{
		 			if (value == null || value.Length == 0) 
						entity.Nif = null;
					else
						entity.Nif = Convert.ToString(value);
				}
			}
			
			public System.String ObraId
			{
				get
				{
					System.Nullable<int> data = entity.ObraId;
					return (data == null) ? String.Empty : data.Value.ToString();
				}
			
				set
				{
		 			if (value == null || value.Length == 0) 
						entity.ObraId = null;
					else
						entity.ObraId = Convert.ToInt32(value);
				}
			}
			
			public System.String ObraCodigo
			{
				get
				{
					System.Nullable<int> data = entity.ObraCodigo;
					return (data == null) ? String.Empty : data.Value.ToString();
				}
			
				set
				{
		 			if (value == null || value.Length == 0) 
						entity.ObraCodigo = null;
					else
						entity.ObraCodigo = Convert.ToInt32(value);
				}
			}
			
			public System.String ObraEjercicio
			{
				get
				{
					System.String data = entity.ObraEjercicio;
					return (data == null) ? String.Empty : data.ToString();
				}
			
				set
				{
		 			if (value == null || value.Length == 0) 
						entity.ObraEjercicio = null;
					else
						entity.ObraEjercicio = Convert.ToString(value);
				}
			}
			
			public System.String ObraNombre
			{
				get
				{
					System.String data = entity.ObraNombre;
					return (data == null) ? String.Empty : data.ToString();
				}
			
				set
				{
		 			if (value == null || value.Length == 0) 
						entity.ObraNombre = null;
					else
						entity.ObraNombre = Convert.ToString(value);
				}
			}
			
			public System.String ObraDescripcion
			{
				get
				{
					System.String data = entity.ObraDescripcion;
					return (data == null) ? String.Empty : data.ToString();
				}
			
				set
				{
		 			if (value == null || value.Length == 0) 
						entity.ObraDescripcion = null;
					else
						entity.ObraDescripcion = Convert.ToString(value);
				}
			}
			
			public System.String TipoCalle
			{
				get
				{
					System.Nullable<int> data = entity.TipoCalle;
					return (data == null) ? String.Empty : data.Value.ToString();
				}
			
				set
				{
		 			if (value == null || value.Length == 0) 
						entity.TipoCalle = null;
					else
						entity.TipoCalle = Convert.ToInt32(value);
				}
			}
			
			public System.String Apartado
			{
				get
				{
					System.String data = entity.Apartado;
					return (data == null) ? String.Empty : data.ToString();
				}
			
				set
				{
		 			if (value == null || value.Length == 0) 
						entity.Apartado = null;
					else
						entity.Apartado = Convert.ToString(value);
				}
			}
			
			public System.String IdApartado
			{
				get
				{
					System.Nullable<int> data = entity.IdApartado;
					return (data == null) ? String.Empty : data.Value.ToString();
				}
			
				set
				{
		 			if (value == null || value.Length == 0) 
						entity.IdApartado = null;
					else
						entity.IdApartado = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Cp is text, so "08001" keeps its leading zero. The Int32 properties behave
			/// differently: "007" is stored as 7 and reads back as "7".
			/// </summary>
			public System.String Cp
			{
				get
				{
					System.String data = entity.Cp;
					return (data == null) ? String.Empty : data.ToString();
				}
			
				set
				{
		 			if (value == null || value.Length == 0) 
						entity.Cp = null;
					else
						entity.Cp = Convert.ToString(value);
				}
			}
			
			public System.String LocalidadNombre
			{
				get
				{
					System.String data = entity.LocalidadNombre;
					return (data == null) ? String.Empty : data.ToString();
				}
			
				set
				{
		 			if (value == null || value.Length == 0) 
						entity.LocalidadNombre = null;
					else
						entity.LocalidadNombre = Convert.ToString(value);
				}
			}
			
			public System.String ProvinciaNombre
			{
				get
				{
					System.String data = entity.ProvinciaNombre;
					return (data == null) ? String.Empty : data.ToString();
				}
			
				set
				{
		 			if (value == null || value.Length == 0) 
						entity.ProvinciaNombre = null;
					else
						entity.ProvinciaNombre = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// IdEmp and CodigoEmp are numeric, while NombreEmp below is text; each setter follows
			/// the same empty-means-null rule.
			/// </summary>
			public System.String IdEmp
			{
				get
				{
					System.Nullable<int> data = entity.IdEmp;
					return (data == null) ? String.Empty : data.Value.ToString();
				}
			
				set
				{
		 			if (value == null || value.Length == 0) 
						entity.IdEmp = null;
					else
						entity.IdEmp = Convert.ToInt32(value);
				}
			}
			
			public System.String CodigoEmp
			{
				get
				{
					System.Nullable<int> data = entity.CodigoEmp;
					return (data == null) ? String.Empty : data.Value.ToString();
				}
			
				set
				{
		 			if (value == null || value.Length == 0) 
						entity.CodigoEmp = null;
					else
						entity.CodigoEmp = Convert.ToInt32(value);
				}
			}
			
			public System.String NombreEmp
			{
				get
				{
					System.String data = entity.NombreEmp;
					return (data == null) ? String.Empty : data.ToString();
				}
			
				set
				{
		 			if (value == null || value.Length == 0) 
						entity.NombreEmp = null;
					else
						entity.NombreEmp = Convert.ToString(value);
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
		 			if (value == null || value.Length == 0) 
						entity.OtraLocalidad = null;
					else
						entity.OtraLocalidad = Convert.ToString(value);
				}
			}
			
			public System.String Calle
			{
				get
				{
					System.String data = entity.Calle;
					return (data == null) ? String.Empty : data.ToString();
				}
			
				set
				{
		 			if (value == null || value.Length == 0) 
						entity.Calle = null;
					else
						entity.Calle = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Numeric, parsed like the other Int32 fields; setting "3" stores 3, and it is
			/// independent of EstadoNombre.
			/// </summary>
			public System.String Estado
			{
				get
				{
					System.Nullable<int> data = entity.Estado;
					return (data == null) ? String.Empty : data.Value.ToString();
				}
			
				set
				{
		 			if (value == null || value.Length == 0) 
						entity.Estado = null;
					else
						entity.Estado = Convert.ToInt32(value);
				}
			}
			
			public System.String EstadoNombre
			{
				get
				{
					System.String data = entity.EstadoNombre;
					return (data == null) ? String.Empty : data.ToString();
				}
			
				set
				{
		 			if (value == null || value.Length == 0) 
						entity.EstadoNombre = null;
					else
						entity.EstadoNombre = Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// The owning entity; every property of this view reads and writes through it.
			/// </summary>
			private esErpVistaParteTrabajo entity;
		}
		#endregion
		
		/// <summary>
		/// Excluded from serialization, so after deserialization the field is null and str rebuilds
		/// it on next access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
