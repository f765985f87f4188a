using System; 
using System.Collections;
using System.Collections.Generic;
using System.Data; 
using System.Data.Common; 
using System.ComponentModel;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'BC3_FAMILIAS' table
	/// </summary>

	[Serializable]
	abstract public partial class esBc3Familias : esEntity
	{
		#region Virtual Methods
		
		/// <summary>
		/// Returns null here, so a subclass must override it before the dynamic load path can be
		/// used.
		/// </summary>
		protected virtual esBc3FamiliasQuery GetDynamicQuery()
		{
            return null;
		}
		#endregion
		
		public esBc3Familias()
        {
		}
		
        public esBc3Familias(DataRow row)
            : base(row)
        {
        }
		
		/// <summary>
		/// Loads an instance of <see cref="Bc3Familias"/> from a primary key in the Repository
		/// </summary>
		/// <remarks>
		///		Loads an entity instance from <see cref="esDataProvider"/> based on the primary key(s) in the 
		///		database.
		///		<code>
		///		///
		///		// Load based on primary key values
		///		///
		///		BusinessObjects.Bc3Familias obj = new BusinessObjects.Bc3Familias();
		///		obj.LoadByPrimaryKey(idFamilia);
		///		</code>
		/// </remarks>
		/// <overloads>
		///		Methods to load this instance from the database based 
		///		on the table's primary key
		/// </overloads>
		/// <param name="idFamilia"></param>
		/// <returns>
		///		<para><b>true</b> - if successful</para>
		///		<para><b>false</b> - if failure</para>
		/// </returns>
		public virtual bool LoadByPrimaryKey(int idFamilia)
        {
            // Picks the load path from the connection's configured access type.
            if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
			    return this.LoadByPrimaryKeyDynamic(idFamilia);
            else
			    return this.LoadByPrimaryKeyStoredProcedure(idFamilia);
        }

        /// <summary>
        /// Loads an instance of <see cref="Bc3Familias"/> from a primary key in the Repository
        /// </summary>
        /// <remarks>
        ///		Loads an entity instance from <see cref="esDataProvider"/> based on the primary key(s) in the 
        ///		database.
        ///		<code>
        ///		///
        ///		// Load based on primary key values
        ///		///
        ///		BusinessObjects.Bc3Familias obj = new BusinessObjects.Bc3Familias();
        ///		obj.LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType, idFamilia);
        ///		</code>
        /// </remarks>
        /// <param name="sqlAccessType">An enum designating the access method to use, DynamicSQL or StoredProcedure.</param>
        /// <param name="idFamilia"></param>
        /// <returns>
        ///		<para><b>true</b> - if successful</para>
        ///		<para><b>false</b> - if failure</para>
        /// </returns>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int idFamilia)
        {
            if(sqlAccessType == esSqlAccessType.DynamicSQL)
			    return this.LoadByPrimaryKeyDynamic(idFamilia);
            else
			    return this.LoadByPrimaryKeyStoredProcedure(idFamilia);
        }
		
		private bool LoadByPrimaryKeyDynamic(int idFamilia)
		{
			esBc3FamiliasQuery query = this.GetDynamicQuery();
			// Throws a NullReferenceException if GetDynamicQuery has not been overridden.
			query.Where(query.IdFamilia == idFamilia);
			return query.Load();
		}

		
		private bool LoadByPrimaryKeyStoredProcedure(int idFamilia)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the stored procedure's parameter and the key column
			// Id_Familia.
			parms.Add("Id_Familia", idFamilia);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		/// <summary>
		/// Sets the column(s) as specified in the dictionary of (string name, object value) pairs.
		/// </summary>
		/// <param name="values">
		///		The dictionary of (string columnName, object value) pairs
		/// </param>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets the column as specified in the String Name and object Value pair.
		/// </summary>
		/// <param name="name">
		///		A string that contains the PropertyName of the column.
		/// </param>
		/// <param name="value">
		///		An object that contains the value to be assigned to the column.
		/// </param>
		public override void SetProperty(string name, object value)
		{
			// Creates a row on first use so that values can be assigned to an empty entity.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str accessors, which parse text; null
				// clears the column there because the cast gives a null string.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "IdFamilia":
							// A string that is not a valid integer makes Convert.ToInt32 throw a
							// FormatException.
							this.str.IdFamilia = (string)value;
							break;
						
						case "Documento":
							this.str.Documento = (string)value;
							break;
						
						case "Codigo":
							this.str.Codigo = (string)value;
							break;
						
						case "Nombre":
							this.str.Nombre = (string)value;
							break;
						
						case "IdPadre":
							this.str.IdPadre = (string)value;
							break;
						
						case "FechaModificacion":
							this.str.FechaModificacion = (string)value;
							break;
					}
				}
				else
				{
					// Typed values are assigned only when their runtime type matches exactly; for
					// example, a long for IdFamilia is ignored silently, as is any value for the
					// string columns here.
					switch (name)
					{
						case "IdFamilia":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdFamilia = (int?)value;
							break;
						
						case "IdPadre":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdPadre = (int?)value;
							break;
						
						case "FechaModificacion":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaModificacion = (DateTime?)value;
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
		/// Maps to BC3_FAMILIAS.Id_Familia
		/// </summary>
		virtual public int? IdFamilia
		{
			get
			{
				return base.GetSystemInt32(Bc3FamiliasMetadata.ColumnNames.IdFamilia);
			}
			
			set
			{
				base.SetSystemInt32(Bc3FamiliasMetadata.ColumnNames.IdFamilia, value);
			}
		}
		
		/// <summary>
		/// Maps to BC3_FAMILIAS.Documento
		/// </summary>
		virtual public string Documento
		{
			get
			{
				return base.GetSystemString(Bc3FamiliasMetadata.ColumnNames.Documento);
			}
			
			set
			{
				base.SetSystemString(Bc3FamiliasMetadata.ColumnNames.Documento, value);
			}
		}
		
		/// <summary>
		/// Maps to BC3_FAMILIAS.Codigo
		/// </summary>
		virtual public string Codigo
		{
			get
			{
				return base.GetSystemString(Bc3FamiliasMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemString(Bc3FamiliasMetadata.ColumnNames.Codigo, value);
			}
		}
		
		/// <summary>
		/// Maps to BC3_FAMILIAS.Nombre
		/// </summary>
		virtual public string Nombre
		{
			get
			{
				return base.GetSystemString(Bc3FamiliasMetadata.ColumnNames.Nombre);
			}
			
			set
			{
				base.SetSystemString(Bc3FamiliasMetadata.ColumnNames.Nombre, value);
			}
		}
		
		/// <summary>
		/// Maps to BC3_FAMILIAS.Id_Padre
		/// </summary>
		virtual public int? IdPadre
		{
			get
			{
				return base.GetSystemInt32(Bc3FamiliasMetadata.ColumnNames.IdPadre);
			}
			
			set
			{
				base.SetSystemInt32(Bc3FamiliasMetadata.ColumnNames.IdPadre, value);
			}
		}
		
		/// <summary>
		/// Maps to BC3_FAMILIAS.Fecha_Modificacion
		/// </summary>
		virtual public DateTime? FechaModificacion
		{
			get
			{
				return base.GetSystemDateTime(Bc3FamiliasMetadata.ColumnNames.FechaModificacion);
			}
			
			set
			{
				base.SetSystemDateTime(Bc3FamiliasMetadata.ColumnNames.FechaModificacion, value);
			}
		}

		/// <summary>
		/// Created lazily and excluded from serialization, so it is rebuilt after deserialisation.
		/// </summary>
		[BrowsableAttribute( false )]
		public esBc3Familias.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esBc3Familias.esStrings(this);
				}
				
				return esstrings;
			}
		}
		
		[NonSerialized]
		private esBc3Familias.esStrings esstrings = null;

		#region String Properties
		
		/// <summary>
		/// Text view of the entity: null reads as an empty string, and a null or empty string
		/// writes null.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esBc3Familias entity)
			{
				this.entity = entity;
			}
			
			
			public System.String IdFamilia
			{
				get
				{
					int? data = entity.IdFamilia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.IdFamilia = null;
					else entity.IdFamilia = Convert.ToInt32(value);
				}
			}
			
			public System.String Documento
			{
				get
				{
					string data = entity.Documento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.Documento = null;
					else entity.Documento = Convert.ToString(value);
				}
			}
			
			public System.String Codigo
			{
				get
				{
					string data = entity.Codigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.Codigo = null;
					else entity.Codigo = Convert.ToString(value);
				}
			}
			
			public System.String Nombre
			{
				get
				{
					string data = entity.Nombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.Nombre = null;
					else entity.Nombre = Convert.ToString(value);
				}
			}
			
			public System.String IdPadre
			{
				get
				{
					int? data = entity.IdPadre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.IdPadre = null;
					else entity.IdPadre = Convert.ToInt32(value);
				}
			}
			
			public System.String FechaModificacion
			{
				get
				{
					DateTime? data = entity.FechaModificacion;
					// The format follows the current culture, so the text may not parse back the
					// same way under another culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parsing uses the current culture, so a value such as "03/04/2020" gives
					// different dates depending on the locale.
					if (value == null || value.Length == 0) entity.FechaModificacion = null;
					else entity.FechaModificacion = Convert.ToDateTime(value);
				}
			}
			

			private esBc3Familias entity;
		}
		#endregion

		#region Query Logic	
		protected void InitQuery(esBc3FamiliasQuery query)
        {
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(this.OnQueryLoaded);
            query.es.Connection = ((IEntity)this).Connection;
        }
        
        /// <summary>
        /// Throws when the load returns more than one row, because this entity holds a single
        /// record; the check runs after the rows have been populated.
        /// </summary>
        [DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
            bool dataFound = this.PopulateEntity(table);

            if(this.RowCount > 1)
			{
				throw new Exception("esBc3Familias can only hold one record of data");
			}
			
			return dataFound;
        }
		#endregion	
	}
}
