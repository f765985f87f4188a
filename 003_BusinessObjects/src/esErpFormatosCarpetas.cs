using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
				
		
namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_FORMATOS_CARPETAS' table
	/// </summary>

	[Serializable]
	public abstract class esErpFormatosCarpetas : esEntity
	{
		/// <summary>
		/// Backing field of the <see cref="str" /> property.
		/// </summary>
		[NonSerialized]
		private esErpFormatosCarpetas.esStrings esstrings;
		
		/// <summary>
		/// Returns the query used for dynamic loading; overridden by the concrete entity.
		/// </summary>
		/// <returns>esErpFormatosCarpetasQuery</returns>
		protected virtual esErpFormatosCarpetasQuery GetDynamicQuery()
		{
			return null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="esErpFormatosCarpetas" /> class.
		/// </summary>
		public esErpFormatosCarpetas()
		{
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="esErpFormatosCarpetas" /> class.
		/// </summary>
		/// <param name="row">The underlying data row returned through a <see cref="DataTable" />object.</param>
		public esErpFormatosCarpetas(DataRow row) : base(row)
		{
		}

		/// <summary>
		/// Loads an entity by it's primary key(s).
		/// </summary>
		/// <param name="id">PK: Id of Table ERP_FORMATOS_CARPETAS</param>
		/// <returns>Returns true on success, false if recored not found.</returns>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Loads an entity by it's primary key(s)
		/// using the given SQL access type.
		/// </summary>
		/// <param name="sqlAccessType">An instance of the <see cref="EntitySpaces.Interfaces.esSqlAccessType"/> enum.</param>
		/// <param name="id">PK: Id of Table ERP_FORMATOS_CARPETAS</param>
		/// <returns>Returns true on success, false if recored not found.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpFormatosCarpetasQuery query = this.GetDynamicQuery();
			// Id is the only primary key column, so at most one row can match.
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the one the stored procedure declares.
			parms.Add("Id", id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Sets many properties of this entity from the values in the supplied IDictionary.
		/// </summary>
		/// <param name="values">An IDictionary (i.e. Hashtable) collection containing key/value pairs.</param>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets a property by name; string values are converted through <see cref="str" />.
		/// </summary>
		/// <param name="name">The property name.</param>
		/// <param name="value">The value to set.</param>
		public override void SetProperty(string name, object value)
		{
			if(this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and strings go through str; empty means null and other text must parse as
				// Int32 for Id and IdPadre.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
                        case "Id":
							this.str.Id = (string)value;
							break;
                        case "NombreCarpeta":
							this.str.NombreCarpeta = (string)value;
							break;
                        case "IdPadre":
							this.str.IdPadre = (string)value;
							break;
					}
				}
				else
				{
					// Only an exact Int32 is assigned; other numeric types are ignored without
					// error.
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						case "IdPadre":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdPadre = (System.Int32?)value;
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
		/// Maps to ERP_FORMATOS_CARPETAS.Id
		/// </summary>
		virtual public System.Int32? Id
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
		
		/// <summary>
		/// Maps to ERP_FORMATOS_CARPETAS.NombreCarpeta
		/// </summary>
		virtual public System.String NombreCarpeta
		{
			get
			{
				return base.GetSystemString("NombreCarpeta");
			}
			
			set
			{
				base.SetSystemString("NombreCarpeta", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_FORMATOS_CARPETAS.Id_Padre
		/// </summary>
		virtual public System.Int32? IdPadre
		{
			get
			{
				// The column is Id_Padre while the property is IdPadre; SetProperty takes the
				// property name.
				return base.GetSystemInt32("Id_Padre");
			}
			
			set
			{
				base.SetSystemInt32("Id_Padre", value);
			}
		}

		[BrowsableAttribute( false )]
		public esErpFormatosCarpetas.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpFormatosCarpetas.esStrings(this);
				}
				return esstrings;
			}
		}
		#region esStrings
		
		/// <summary>
		/// String-typed access to the properties of the entity.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{	
			/// <summary>
			/// Initializes a new instance of the <see cref="esStrings" /> class.
			/// </summary>
			/// <param name="entity">The underlying <see cref="esErpFormatosCarpetas" />.</param>
			public esStrings(esErpFormatosCarpetas entity)
			{
				this.entity = entity;
			}	
			
			/// <summary>
			/// The underlying entity.
			/// </summary>
			private esErpFormatosCarpetas entity;
			

				
				
			/// <summary>
			/// Gets or sets Id as a string; an empty string stands for null.
			/// </summary>
			public string Id
			{
				get				
				{
					System.Int32? data = entity.Id;
					return	(data == null)? String.Empty:
							System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Gets or sets NombreCarpeta as a string; an empty string stands for null.
			/// </summary>
			public string NombreCarpeta
			{
				get				
				{
					System.String data = entity.NombreCarpeta;
					return	(data == null)? String.Empty:
							System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.NombreCarpeta = null;
					else
						entity.NombreCarpeta = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Gets or sets IdPadre as a string; an empty string stands for null.
			/// </summary>
			public string IdPadre
			{
				get				
				{
					System.Int32? data = entity.IdPadre;
					return	(data == null)? String.Empty:
							System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdPadre = null;
					else
						entity.IdPadre = System.Convert.ToInt32(value);
				}
			}
			

			
		}
		#endregion
		

				
		#region Query Logic
		protected void InitQuery(esErpFormatosCarpetasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			// More than one row is rejected after the entity has already been populated.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpFormatosCarpetas can only hold one record of data");
			}
			return val;
		}		
		#endregion
	}
}
