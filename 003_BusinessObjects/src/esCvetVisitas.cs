/*
 * Base entity for one cvetVisitas row. Typed nullable properties read and write columns through
 * the EntitySpaces base, an esStrings companion exposes each column as text, and SetProperty
 * routes loosely typed values to one or the other. Loading by primary key either builds a query
 * from GetDynamicQuery or calls a stored procedure, depending on the access type. A query wired by
 * InitQuery fills this entity through OnQueryLoaded, which throws when a result has more than one
 * row. Three cached related objects are cleared when their foreign-key properties change.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common; 
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{ 	
	/// <summary>
	/// Encapsulates the 'CvetVisitas' table
	/// </summary>

	[Serializable]
	abstract public class esCvetVisitas : esEntity
	{		
		#region FK_CvetVisitas_CrmCliente - UpToCrmClienteByIdCliente

		/// <summary>
		/// Many-to-One
		/// </summary>
		[CLSCompliant(false)]
		protected internal CrmCliente _UpToCrmClienteByIdCliente;

		#endregion

		#region FK_CvetVisitas_CvetAnimales - UpToCvetAnimalesByIdAnimal

		/// <summary>
		/// Many-to-One
		/// </summary>
		[CLSCompliant(false)]
		protected internal CvetAnimales _UpToCvetAnimalesByIdAnimal;

		#endregion

		#region FK_CvetVisitas_ErpOperador - UpToErpOperadorByIdOperador

		/// <summary>
		/// Many-to-One
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpOperador _UpToErpOperadorByIdOperador;

		#endregion

		

		#region Protected Constructive Methods

		/// <summary>
		/// Returns null here, but LoadByPrimaryKeyDynamic calls Where on the result, so the dynamic
		/// path needs a subclass that overrides this to return a query.
		/// </summary>
		protected virtual esCvetVisitasQuery GetDynamicQuery()
		{
			return null;
		}

	
		public esCvetVisitas()
		{
		}	
	
		public esCvetVisitas(DataRow row)
			: base(row)
		{
		}

		#endregion
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Chooses the path from the connection's SqlAccessType: DynamicSQL builds a query, and any
		/// other value calls the stored procedure; the method returns the bool from whichever load
		/// ran.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
			   return LoadByPrimaryKeyStoredProcedure(id);
		}


		/// <summary>
		/// Makes the same choice, but from the caller's argument instead of the connection setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esCvetVisitasQuery query = this.GetDynamicQuery();
			// query.Id yields the item for the id column, so the load is filtered on id equal to
			// the given key.
			query.Where(query.Id == id);
			return query.Load();
		}		
        
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The parameter is named id, matching the database column spelling rather than the
			// property name.
			parms.Add("id",id);

			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}		
		
		#endregion
		
		#region SetProperties
		
		/// <summary>
		/// Applies each key as a property name through SetProperty, in the dictionary's enumeration
		/// order. A key found nowhere throws and stops the loop, and the keys applied before it
		/// stay applied.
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
			// Creates a row first so a fresh entity can take values, because every later branch
			// writes into this.Row.
			if (this.Row == null) this.AddNew();
						
			// Lookup is by property name, so Id matches the key column and id does not.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null and text both go through the str accessors, which parse text into the
				// column type. For example, SetProperty("IdAnimal", "7") sets IdAnimal to 7, while
				// null or "" sets it to null, and text that does not parse makes Convert throw.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "Id": this.str.Id = (string)value; break;							
						case "FechaVisita": this.str.FechaVisita = (string)value; break;							
						case "IdCliente": this.str.IdCliente = (string)value; break;							
						case "IdAnimal": this.str.IdAnimal = (string)value; break;							
						case "IdOperador": this.str.IdOperador = (string)value; break;							
						case "HoraVisita": this.str.HoraVisita = (string)value; break;							
						case "IdAlbaran": this.str.IdAlbaran = (string)value; break;							
						case "Observaciones": this.str.Observaciones = (string)value; break;							
						case "FechaModificacion": this.str.FechaModificacion = (string)value; break;							
						case "Sintomas": this.str.Sintomas = (string)value; break;							
						case "Diagnostico": this.str.Diagnostico = (string)value; break;							
						case "Tratamiento": this.str.Tratamiento = (string)value; break;							
						case "Numero1": this.str.Numero1 = (string)value; break;							
					}
				}
				else
				{
					// Non-text values are assigned only when their runtime type matches the column
					// type exactly, and anything else is dropped without error; for example, a
					// long 5 for IdCliente has type System.Int64 and is ignored. The four text
					// columns need no case here because strings always take the branch above.
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "FechaVisita":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaVisita = (System.DateTime?)value;
							break;
						
						case "IdCliente":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdCliente = (System.Int32?)value;
							break;
						
						case "IdAnimal":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdAnimal = (System.Int32?)value;
							break;
						
						case "IdOperador":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdOperador = (System.Int32?)value;
							break;
						
						case "HoraVisita":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.HoraVisita = (System.DateTime?)value;
							break;
						
						case "IdAlbaran":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdAlbaran = (System.Int32?)value;
							break;
						
						case "FechaModificacion":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaModificacion = (System.DateTime?)value;
							break;
						
						case "Numero1":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Numero1 = (System.Int32?)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is absent from the metadata but present in the row's table, such as
				// an extra column brought in by a query, is written as is, with no conversion.
				this.Row[name] = value;
			}
			else
			{
				// Reached when neither the metadata nor the row's table knows the name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		
		#endregion
		
		#region Public Properties
		
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(CvetVisitasMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(CvetVisitasMetadata.ColumnNames.Id, value);
			}
		}
		
		virtual public System.DateTime? FechaVisita
		{
			get
			{
				return base.GetSystemDateTime(CvetVisitasMetadata.ColumnNames.FechaVisita);
			}
			
			set
			{
				base.SetSystemDateTime(CvetVisitasMetadata.ColumnNames.FechaVisita, value);
			}
		}
		
		virtual public System.Int32? IdCliente
		{
			get
			{
				return base.GetSystemInt32(CvetVisitasMetadata.ColumnNames.IdCliente);
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached client object is dropped so that it
				// is not kept next to a different IdCliente; IdAnimal and IdOperador below follow
				// the same pattern with their own cached objects.
				if(base.SetSystemInt32(CvetVisitasMetadata.ColumnNames.IdCliente, value))
					this._UpToCrmClienteByIdCliente = null;
			}
		}
		
		virtual public System.Int32? IdAnimal
		{
			get
			{
				return base.GetSystemInt32(CvetVisitasMetadata.ColumnNames.IdAnimal);
			}
			
			set
			{
				if(base.SetSystemInt32(CvetVisitasMetadata.ColumnNames.IdAnimal, value))
					this._UpToCvetAnimalesByIdAnimal = null;
			}
		}
		
		virtual public System.Int32? IdOperador
		{
			get
			{
				return base.GetSystemInt32(CvetVisitasMetadata.ColumnNames.IdOperador);
			}
			
			set
			{
				if(base.SetSystemInt32(CvetVisitasMetadata.ColumnNames.IdOperador, value))
					this._UpToErpOperadorByIdOperador = null;
			}
		}
		
		virtual public System.DateTime? HoraVisita
		{
			get
			{
				return base.GetSystemDateTime(CvetVisitasMetadata.ColumnNames.HoraVisita);
			}
			
			set
			{
				base.SetSystemDateTime(CvetVisitasMetadata.ColumnNames.HoraVisita, value);
			}
		}
		
		virtual public System.Int32? IdAlbaran
		{
			get
			{
				return base.GetSystemInt32(CvetVisitasMetadata.ColumnNames.IdAlbaran);
			}
			
			set
			{
				base.SetSystemInt32(CvetVisitasMetadata.ColumnNames.IdAlbaran, value);
			}
		}
		
		virtual public System.String Observaciones
		{
			get
			{
				return base.GetSystemString(CvetVisitasMetadata.ColumnNames.Observaciones);
			}
			
			set
			{
				base.SetSystemString(CvetVisitasMetadata.ColumnNames.Observaciones, value);
			}
		}
		
		virtual public System.DateTime? FechaModificacion
		{
			get
			{
				return base.GetSystemDateTime(CvetVisitasMetadata.ColumnNames.FechaModificacion);
			}
			
			set
			{
				base.SetSystemDateTime(CvetVisitasMetadata.ColumnNames.FechaModificacion, value);
			}
		}
		
		virtual public System.String Sintomas
		{
			get
			{
				return base.GetSystemString(CvetVisitasMetadata.ColumnNames.Sintomas);
			}
			
			set
			{
				base.SetSystemString(CvetVisitasMetadata.ColumnNames.Sintomas, value);
			}
		}
		
		virtual public System.String Diagnostico
		{
			get
			{
				return base.GetSystemString(CvetVisitasMetadata.ColumnNames.Diagnostico);
			}
			
			set
			{
				base.SetSystemString(CvetVisitasMetadata.ColumnNames.Diagnostico, value);
			}
		}
		
		virtual public System.String Tratamiento
		{
			get
			{
				return base.GetSystemString(CvetVisitasMetadata.ColumnNames.Tratamiento);
			}
			
			set
			{
				base.SetSystemString(CvetVisitasMetadata.ColumnNames.Tratamiento, value);
			}
		}
		
		virtual public System.Int32? Numero1
		{
			get
			{
				return base.GetSystemInt32(CvetVisitasMetadata.ColumnNames.Numero1);
			}
			
			set
			{
				base.SetSystemInt32(CvetVisitasMetadata.ColumnNames.Numero1, value);
			}
		}
		#endregion

		#region String Properties

		#region esStrings

		/// <summary>
		/// Created on first use and then kept; since esstrings is NonSerialized, it is null after
		/// deserialisation and gets rebuilt here.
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
        /// Text view of the entity. Each getter turns null into an empty string and otherwise uses
        /// Convert.ToString, and each setter turns null or empty into null and otherwise converts,
        /// so an empty string never reaches a text column through this class.
        /// </summary>
        [Serializable]
		public sealed class esStrings
		{
			public esStrings(esCvetVisitas entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// For example, "42" sets Id to 42 and "" sets it to null, while "4x" throws
					// FormatException and a number beyond the Int32 range throws
					// OverflowException.
					if(String.IsNullOrEmpty(value))
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String FechaVisita
			{
				get
				{
					System.DateTime? data = entity.FechaVisita;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Dates are formatted and parsed with the current culture, so text from the
					// getter converts back the same way only under that same culture.
					if(String.IsNullOrEmpty(value))
						entity.FechaVisita = null;
					else
						entity.FechaVisita = Convert.ToDateTime(value);
				}
			}
				
			public System.String IdCliente
			{
				get
				{
					System.Int32? data = entity.IdCliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.IdCliente = null;
					else
						entity.IdCliente = Convert.ToInt32(value);
				}
			}
				
			public System.String IdAnimal
			{
				get
				{
					System.Int32? data = entity.IdAnimal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.IdAnimal = null;
					else
						entity.IdAnimal = Convert.ToInt32(value);
				}
			}
				
			public System.String IdOperador
			{
				get
				{
					System.Int32? data = entity.IdOperador;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.IdOperador = null;
					else
						entity.IdOperador = Convert.ToInt32(value);
				}
			}
				
			public System.String HoraVisita
			{
				get
				{
					System.DateTime? data = entity.HoraVisita;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.HoraVisita = null;
					else
						entity.HoraVisita = Convert.ToDateTime(value);
				}
			}
				
			public System.String IdAlbaran
			{
				get
				{
					System.Int32? data = entity.IdAlbaran;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.IdAlbaran = null;
					else
						entity.IdAlbaran = Convert.ToInt32(value);
				}
			}
				
			public System.String Observaciones
			{
				get
				{
					System.String data = entity.Observaciones;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Observaciones = null;
					else
						entity.Observaciones = Convert.ToString(value);
				}
			}
				
			public System.String FechaModificacion
			{
				get
				{
					System.DateTime? data = entity.FechaModificacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.FechaModificacion = null;
					else
						entity.FechaModificacion = Convert.ToDateTime(value);
				}
			}
				
			public System.String Sintomas
			{
				get
				{
					System.String data = entity.Sintomas;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Sintomas = null;
					else
						entity.Sintomas = Convert.ToString(value);
				}
			}
				
			public System.String Diagnostico
			{
				get
				{
					System.String data = entity.Diagnostico;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Diagnostico = null;
					else
						entity.Diagnostico = Convert.ToString(value);
				}
			}
				
			public System.String Tratamiento
			{
				get
				{
					System.String data = entity.Tratamiento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Tratamiento = null;
					else
						entity.Tratamiento = Convert.ToString(value);
				}
			}
				
			public System.String Numero1
			{
				get
				{
					System.Int32? data = entity.Numero1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Numero1 = null;
					else
						entity.Numero1 = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// The owning entity; every property reads and writes through it.
			/// </summary>
			private esCvetVisitas entity;
		}
		#endregion
		
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Wires a query to this entity before it loads: the query's load callback becomes
		/// OnQueryLoaded, and the query shares this entity's connection.
		/// </summary>
		protected void InitQuery(esCvetVisitasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table goes into the entity before the row count is checked, so on a result with
			// several rows the entity is already populated when the exception is thrown.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esCvetVisitas can only hold one record of data");
			}
			
			return dataFound;
		}		
		#endregion
		
		#region Private Variables
		[NonSerialized]
		private esStrings esstrings;
		#endregion
	}
}
