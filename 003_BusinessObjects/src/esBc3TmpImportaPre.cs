/*
 * Base entity for one BC3_TMP_IMPORTA_PRE row. Typed nullable properties read and write the
 * current row by database column name, a nested esStrings view converts each column to and from
 * text, and SetProperty routes loosely typed values to one of the two. Loading by primary key goes
 * either through a dynamic query supplied by the derived class or through the stored procedure
 * named in the metadata, chosen by the connection's access type. InitQuery must be applied to any
 * query before it loads, so that OnQueryLoaded fills this entity and rejects results with more
 * than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


using BusinessObjects;

namespace BusinessObjects
{

	[Serializable]
	abstract public class esBc3TmpImportaPre : esEntity
	{
		/// <summary>
		/// Not serialized; the str property rebuilds it on first use after deserialization.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Returns null here; derived classes must override it for the dynamic primary-key load, as
		/// Bc3TmpImportaPre does with its cached query.
		/// </summary>
		protected virtual esBc3TmpImportaPreQuery GetDynamicQuery()
		{
			return null;
		}

		public esBc3TmpImportaPre()
		{

		}

		public esBc3TmpImportaPre(DataRow row)
			: base(row)
		{

		}

		/// <summary>
		/// Chooses the load path from the entity's connection setting; the overload below lets the
		/// caller pick one explicitly.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 idLinea)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(idLinea);
			else
				return this.LoadByPrimaryKeyStoredProcedure(idLinea);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idLinea)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(idLinea);
			else
				return this.LoadByPrimaryKeyStoredProcedure(idLinea);
		}

		/// <summary>
		/// Adds an Id_linea equality filter to the query from GetDynamicQuery and loads it; the
		/// query's Load then runs OnQueryLoaded on this entity.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 idLinea)
		{
			esBc3TmpImportaPreQuery query = this.GetDynamicQuery();
			query.Where(query.IdLinea == idLinea);
			return query.Load();
		}

		/// <summary>
		/// Passes the key as parameter Id_linea to the procedure named by es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idLinea)
		{
			esParameters parms = new esParameters();
			parms.Add("Id_linea", idLinea);

			return this.Load(esQueryType.StoredProcedure, es.spLoadByPrimaryKey, parms);
		}

		#region Properties


		/// <summary>
		/// Applies each dictionary entry through SetProperty. Keys must be strings because the loop
		/// casts each key, and an unknown name stops the loop with an exception after the earlier
		/// entries have already been applied.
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
			// Writing into an entity with no row first creates one through AddNew, so SetProperty
			// can populate a fresh entity.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through the esStrings converters, so null clears the column
				// and "12.5" for Precio is parsed to a decimal. The text columns need no case in
				// the typed switch because their values always take this branch.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "IdLinea": this.str.IdLinea = (string)value; break;
						case "IdUsuario": this.str.IdUsuario = (string)value; break;
						case "Codigo": this.str.Codigo = (string)value; break;
						case "Descripcion": this.str.Descripcion = (string)value; break;
						case "DescAmpliada": this.str.DescAmpliada = (string)value; break;
						case "Precio": this.str.Precio = (string)value; break;
						case "Cantidad": this.str.Cantidad = (string)value; break;
						case "Total": this.str.Total = (string)value; break;
						case "EsCapitulo": this.str.EsCapitulo = (string)value; break;
						case "IdPadre": this.str.IdPadre = (string)value; break;
						case "Nivel": this.str.Nivel = (string)value; break;
						case "EsPartida": this.str.EsPartida = (string)value; break;
					}
				}
				else
				{
					// Other values are assigned only when their runtime type matches exactly: a
					// long 5 for Nivel, a double for Precio or a non-string value for Codigo is
					// ignored without error.
					switch (name)
					{
						case "IdLinea":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdLinea = (System.Int32?)value;
							break;
						case "IdUsuario":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdUsuario = (System.Int32?)value;
							break;
						case "Precio":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio = (System.Decimal?)value;
							break;
						case "Cantidad":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Decimal?)value;
							break;
						case "Total":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Total = (System.Decimal?)value;
							break;
						case "EsCapitulo":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EsCapitulo = (System.Boolean?)value;
							break;
						case "IdPadre":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdPadre = (System.Int32?)value;
							break;
						case "Nivel":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Nivel = (System.Int32?)value;
							break;
						case "EsPartida":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EsPartida = (System.Boolean?)value;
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
				// Any other name is rejected with an exception that includes the property name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}


		/// <summary>
		/// Maps to BC3_TMP_IMPORTA_PRE.Id_linea
		/// </summary>
		virtual public System.Int32? IdLinea
		{
			// Getters and setters index the row by the database column name from ColumnNames, not
			// by the property name.
			get
			{
				return base.GetSystemInt32(Bc3TmpImportaPreMetadata.ColumnNames.IdLinea);
			}
			
			set
			{
				base.SetSystemInt32(Bc3TmpImportaPreMetadata.ColumnNames.IdLinea, value);
			}
		}
		
		/// <summary>
		/// Maps to BC3_TMP_IMPORTA_PRE.Id_Usuario
		/// </summary>
		virtual public System.Int32? IdUsuario
		{
			get
			{
				return base.GetSystemInt32(Bc3TmpImportaPreMetadata.ColumnNames.IdUsuario);
			}
			
			set
			{
				base.SetSystemInt32(Bc3TmpImportaPreMetadata.ColumnNames.IdUsuario, value);
			}
		}
		
		/// <summary>
		/// Maps to BC3_TMP_IMPORTA_PRE.Codigo
		/// </summary>
		virtual public System.String Codigo
		{
			get
			{
				return base.GetSystemString(Bc3TmpImportaPreMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemString(Bc3TmpImportaPreMetadata.ColumnNames.Codigo, value);
			}
		}
		
		/// <summary>
		/// Maps to BC3_TMP_IMPORTA_PRE.descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(Bc3TmpImportaPreMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(Bc3TmpImportaPreMetadata.ColumnNames.Descripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to BC3_TMP_IMPORTA_PRE.desc_ampliada
		/// </summary>
		virtual public System.String DescAmpliada
		{
			get
			{
				return base.GetSystemString(Bc3TmpImportaPreMetadata.ColumnNames.DescAmpliada);
			}
			
			set
			{
				base.SetSystemString(Bc3TmpImportaPreMetadata.ColumnNames.DescAmpliada, value);
			}
		}
		
		/// <summary>
		/// Maps to BC3_TMP_IMPORTA_PRE.Precio
		/// </summary>
		virtual public System.Decimal? Precio
		{
			get
			{
				return base.GetSystemDecimal(Bc3TmpImportaPreMetadata.ColumnNames.Precio);
			}
			
			set
			{
				base.SetSystemDecimal(Bc3TmpImportaPreMetadata.ColumnNames.Precio, value);
			}
		}
		
		/// <summary>
		/// Maps to BC3_TMP_IMPORTA_PRE.Cantidad
		/// </summary>
		virtual public System.Decimal? Cantidad
		{
			get
			{
				return base.GetSystemDecimal(Bc3TmpImportaPreMetadata.ColumnNames.Cantidad);
			}
			
			set
			{
				base.SetSystemDecimal(Bc3TmpImportaPreMetadata.ColumnNames.Cantidad, value);
			}
		}
		
		/// <summary>
		/// Maps to BC3_TMP_IMPORTA_PRE.Total
		/// </summary>
		virtual public System.Decimal? Total
		{
			get
			{
				return base.GetSystemDecimal(Bc3TmpImportaPreMetadata.ColumnNames.Total);
			}
			
			set
			{
				base.SetSystemDecimal(Bc3TmpImportaPreMetadata.ColumnNames.Total, value);
			}
		}
		
		/// <summary>
		/// Maps to BC3_TMP_IMPORTA_PRE.Es_Capitulo
		/// </summary>
		virtual public System.Boolean? EsCapitulo
		{
			get
			{
				return base.GetSystemBoolean(Bc3TmpImportaPreMetadata.ColumnNames.EsCapitulo);
			}
			
			set
			{
				base.SetSystemBoolean(Bc3TmpImportaPreMetadata.ColumnNames.EsCapitulo, value);
			}
		}
		
		/// <summary>
		/// Maps to BC3_TMP_IMPORTA_PRE.Id_Padre
		/// </summary>
		virtual public System.Int32? IdPadre
		{
			get
			{
				return base.GetSystemInt32(Bc3TmpImportaPreMetadata.ColumnNames.IdPadre);
			}
			
			set
			{
				base.SetSystemInt32(Bc3TmpImportaPreMetadata.ColumnNames.IdPadre, value);
			}
		}
		
		/// <summary>
		/// Maps to BC3_TMP_IMPORTA_PRE.nivel
		/// </summary>
		virtual public System.Int32? Nivel
		{
			get
			{
				return base.GetSystemInt32(Bc3TmpImportaPreMetadata.ColumnNames.Nivel);
			}
			
			set
			{
				base.SetSystemInt32(Bc3TmpImportaPreMetadata.ColumnNames.Nivel, value);
			}
		}
		
		/// <summary>
		/// Maps to BC3_TMP_IMPORTA_PRE.Es_Partida
		/// </summary>
		virtual public System.Boolean? EsPartida
		{
			get
			{
				return base.GetSystemBoolean(Bc3TmpImportaPreMetadata.ColumnNames.EsPartida);
			}
			
			set
			{
				base.SetSystemBoolean(Bc3TmpImportaPreMetadata.ColumnNames.EsPartida, value);
			}
		}


		/// <summary>
		/// Created on first access and reused on later calls.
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
				return (esStrings)esstrings;
			}
		}
		
		/// <summary>
		/// Text view over the entity. Getters return an empty string for null, and setters turn
		/// null or empty text into null and otherwise parse with Convert, which throws on
		/// unparsable input.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esBc3TmpImportaPre entity)
			{
				this.entity = entity;
			}
			
			public System.String IdLinea
			{
				get
				{
					System.Int32? data = entity.IdLinea;
					// Example: IdLinea 42 reads as "42" and a null key reads as "", so null and
					// empty look the same as text.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set 
				{
					// Text is converted with Convert.ToInt32, so "abc" throws a FormatException
					// and "99999999999" throws an OverflowException.
					if(value == null || value.Length == 0) 
						entity.IdLinea = null;
					else
						entity.IdLinea = Convert.ToInt32(value);
				}
			}
			
			public System.String IdUsuario
			{
				get
				{
					System.Int32? data = entity.IdUsuario;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set 
				{
					if(value == null || value.Length == 0) 
						entity.IdUsuario = null;
					else
						entity.IdUsuario = Convert.ToInt32(value);
				}
			}
			
			public System.String Codigo
			{
				get
				{
					System.String data = entity.Codigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set 
				{
					if(value == null || value.Length == 0) 
						entity.Codigo = null;
					else
						entity.Codigo = Convert.ToString(value);
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set 
				{
					if(value == null || value.Length == 0) 
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);
				}
			}
			
			public System.String DescAmpliada
			{
				get
				{
					System.String data = entity.DescAmpliada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set 
				{
					if(value == null || value.Length == 0) 
						entity.DescAmpliada = null;
					else
						entity.DescAmpliada = Convert.ToString(value);
				}
			}
			
			public System.String Precio
			{
				get
				{
					System.Decimal? data = entity.Precio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set 
				{
					// Decimal text is formatted and parsed with the current culture, so whether
					// "1,5" or "1.5" is accepted depends on the thread's culture settings.
					if(value == null || value.Length == 0) 
						entity.Precio = null;
					else
						entity.Precio = Convert.ToDecimal(value);
				}
			}
			
			public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set 
				{
					if(value == null || value.Length == 0) 
						entity.Cantidad = null;
					else
						entity.Cantidad = Convert.ToDecimal(value);
				}
			}
			
			public System.String Total
			{
				get
				{
					System.Decimal? data = entity.Total;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set 
				{
					if(value == null || value.Length == 0) 
						entity.Total = null;
					else
						entity.Total = Convert.ToDecimal(value);
				}
			}
			
			public System.String EsCapitulo
			{
				get
				{
					System.Boolean? data = entity.EsCapitulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set 
				{
					// Convert.ToBoolean accepts True or False in any letter case; text such as 1
					// or yes throws a FormatException.
					if(value == null || value.Length == 0) 
						entity.EsCapitulo = null;
					else
						entity.EsCapitulo = Convert.ToBoolean(value);
				}
			}
			
			public System.String IdPadre
			{
				get
				{
					System.Int32? data = entity.IdPadre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set 
				{
					if(value == null || value.Length == 0) 
						entity.IdPadre = null;
					else
						entity.IdPadre = Convert.ToInt32(value);
				}
			}
			
			public System.String Nivel
			{
				get
				{
					System.Int32? data = entity.Nivel;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set 
				{
					if(value == null || value.Length == 0) 
						entity.Nivel = null;
					else
						entity.Nivel = Convert.ToInt32(value);
				}
			}
			
			public System.String EsPartida
			{
				get
				{
					System.Boolean? data = entity.EsPartida;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set 
				{
					if(value == null || value.Length == 0) 
						entity.EsPartida = null;
					else
						entity.EsPartida = Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// The owning entity; every property reads and writes through it, so the view holds no
			/// values of its own.
			/// </summary>
			private esBc3TmpImportaPre entity;	
		}
		#endregion
		
		
		/// <summary>
		/// Must run before a query loads: it routes the query's results to OnQueryLoaded on this
		/// entity and makes the query use this entity's connection.
		/// </summary>
		protected void InitQuery(esBc3TmpImportaPreQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		#region Query Logic 
		        
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the table first and then checks the count, so a result with
			// two rows still populates the entity before the exception is thrown.
			bool val =  this.PopulateEntity(table);
			
			if (RowCount > 1)
			{
				throw new Exception("esBc3TmpImportaPre can only hold one record of data");
			}
			
			return val;
		}
		#endregion
	}
}
