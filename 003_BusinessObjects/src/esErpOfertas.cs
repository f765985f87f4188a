/*
 * Maps one row of an offers table to typed, nullable properties and loads it either by dynamic
 * query or by stored procedure. LoadByPrimaryKey picks the path from the connection's access type
 * or from an explicit argument. The dynamic path needs a subclass override of GetDynamicQuery,
 * whose query is wired back to this entity through InitQuery and OnQueryLoaded. Each typed
 * property reads or writes a named column through the base entity's getters and setters, and the
 * nested esStrings wrapper exposes the same columns as text. SetProperty routes untyped name/value
 * pairs, such as dictionary entries, to the string wrapper, the typed properties or the raw row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Holds at most one record, because OnQueryLoaded throws if a load brings back more than one
	/// row. Being abstract, it relies on a concrete subclass to supply the query type through
	/// GetDynamicQuery.
	/// </summary>
	[Serializable]
	abstract public class esErpOfertas : esEntity
	{
		/// <summary>
		/// Excluded from serialization, so after deserialization the field is null and the str
		/// getter builds a fresh wrapper on first use.
		/// </summary>
		[System.NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// If the current EntityState of the entity is Detached, Changed, or Invalid this
		/// overloaded method will attempt to load the current entity with the passed in
		/// <paramref name="ofertaId"/> parameters. If after the load operation the EntityState is 
		/// still Detached, the Query Virtual Method will be called and an attempt will be made 
		/// to load from the overriden <see cref="esErpOfertas.GetDynamicQuery" /> method.
		/// </summary>
		/// <param name="ofertaId"></param>
		/// <returns>Returns true on success, false on failure.</returns>
		virtual public bool LoadByPrimaryKey(System.Int32 ofertaId)
		{
			// Uses the access type configured on the entity's connection, while the two-argument
			// overload lets the caller choose instead. Any value other than DynamicSQL takes the
			// stored procedure path.
			if(es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(ofertaId);
			else
				return LoadByPrimaryKeyStoredProcedure(ofertaId);
		}
		
		/// <summary>
		/// If the current EntityState of the entity is Detached, Changed, or Invalid this
		/// overloaded method will attempt to load the current entity with the passed in
		/// <paramref name="ofertaId"/> parameters.
		/// </summary>
		///<param name="sqlAccessType">The type of sql access - either StoredProcedure(default) or DynamicSQL.</param> 
		/// <param name="ofertaId"></param>
		/// <returns>Returns true on success, false on failure.</returns>
		virtual public bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 ofertaId)
		{
			// Same dispatch as the one-argument overload, but it ignores the connection setting,
			// so a caller can force dynamic SQL even where stored procedures are configured.
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(ofertaId);
			else
				return LoadByPrimaryKeyStoredProcedure(ofertaId);
		}
		
		/// <summary>
		/// Builds a fresh query from GetDynamicQuery, so it depends on a subclass override because
		/// the base version returns null. The result of query.Load is returned unchanged.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 ofertaId)
		{
			esErpOfertasQuery query = this.GetDynamicQuery();
			// Filters on the key column. When the query was wired through InitQuery, a second
			// matching row would raise the one-record error in OnQueryLoaded.
			query.Where(query.OfertaId == ofertaId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 ofertaId)
		{
			// The key is passed under the column's name oferta_id, so the procedure named by
			// es.spLoadByPrimaryKey has to accept a parameter of that name.
			esParameters parms = new esParameters();
			parms.Add("oferta_id",ofertaId);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region Properties
		
		#region OfertaId
		
		/// <summary>
		/// Every value-typed property here is nullable, so an unset column reads as null rather
		/// than zero.
		/// </summary>
		virtual public System.Int32? OfertaId
		{
			get
			{
				return base.GetSystemInt32("oferta_id");
			}
			
			set
			{
				base.SetSystemInt32("oferta_id", value);
			}
		}		
		
		#endregion
		
		#region OfertaCodVenta
		
		/// <summary>
		/// String columns return null, not an empty string, when unset; only the str wrapper turns
		/// null into String.Empty.
		/// </summary>
		virtual public System.String OfertaCodVenta
		{
			get
			{
				return base.GetSystemString("oferta_codVenta");
			}
			
			set
			{
				base.SetSystemString("oferta_codVenta", value);
			}
		}		
		
		#endregion
		
		#region OfertaCantVenta
		
		virtual public System.Decimal? OfertaCantVenta
		{
			get
			{
				return base.GetSystemDecimal("oferta_cantVenta");
			}
			
			set
			{
				base.SetSystemDecimal("oferta_cantVenta", value);
			}
		}		
		
		#endregion
		
		#region OfertaCodRegalo
		
		virtual public System.String OfertaCodRegalo
		{
			get
			{
				return base.GetSystemString("oferta_codRegalo");
			}
			
			set
			{
				base.SetSystemString("oferta_codRegalo", value);
			}
		}		
		
		#endregion
		
		#region OfertaCantRegalo
		
		virtual public System.Decimal? OfertaCantRegalo
		{
			get
			{
				return base.GetSystemDecimal("oferta_cantRegalo");
			}
			
			set
			{
				base.SetSystemDecimal("oferta_cantRegalo", value);
			}
		}		
		
		#endregion
		
		#region OfertaFinicio
		
		virtual public System.DateTime? OfertaFinicio
		{
			get
			{
				return base.GetSystemDateTime("oferta_finicio");
			}
			
			set
			{
				base.SetSystemDateTime("oferta_finicio", value);
			}
		}		
		
		#endregion
		
		#region OfertaFfin
		
		virtual public System.DateTime? OfertaFfin
		{
			get
			{
				return base.GetSystemDateTime("oferta_ffin");
			}
			
			set
			{
				base.SetSystemDateTime("oferta_ffin", value);
			}
		}		
		
		#endregion
		
		#region OfertaPrecio
		
		/// <summary>
		/// Column names reach the base getters and setters verbatim, including mixed case such as
		/// oferta_Precio, so a rename has to change the string here, in the str wrapper's target
		/// property, and in esErpOfertasQuery together.
		/// </summary>
		virtual public System.Decimal? OfertaPrecio
		{
			get
			{
				return base.GetSystemDecimal("oferta_Precio");
			}
			
			set
			{
				base.SetSystemDecimal("oferta_Precio", value);
			}
		}		
		
		#endregion
		
		#region OfertaPorcDcto
		
		virtual public System.Decimal? OfertaPorcDcto
		{
			get
			{
				return base.GetSystemDecimal("oferta_PorcDcto");
			}
			
			set
			{
				base.SetSystemDecimal("oferta_PorcDcto", value);
			}
		}		
		
		#endregion
		
		#region OfertaTipooferta
		
		/// <summary>
		/// Boolean columns are tri-state: null, true or false.
		/// </summary>
		virtual public System.Boolean? OfertaTipooferta
		{
			get
			{
				return base.GetSystemBoolean("oferta_tipooferta");
			}
			
			set
			{
				base.SetSystemBoolean("oferta_tipooferta", value);
			}
		}		
		
		#endregion
		
		#region OfertaDescripcion
		
		virtual public System.String OfertaDescripcion
		{
			get
			{
				return base.GetSystemString("oferta_descripcion");
			}
			
			set
			{
				base.SetSystemString("oferta_descripcion", value);
			}
		}		
		
		#endregion
		
		#region OfertaTipodctoprecio
		
		virtual public System.Boolean? OfertaTipodctoprecio
		{
			get
			{
				return base.GetSystemBoolean("oferta_tipodctoprecio");
			}
			
			set
			{
				base.SetSystemBoolean("oferta_tipodctoprecio", value);
			}
		}		
		
		#endregion
		
		#region OfertaPVP
		
		virtual public System.Decimal? OfertaPVP
		{
			get
			{
				return base.GetSystemDecimal("oferta_PVP");
			}
			
			set
			{
				base.SetSystemDecimal("oferta_PVP", value);
			}
		}		
		
		#endregion
		
		#region OfertaExtra
		
		virtual public System.String OfertaExtra
		{
			get
			{
				return base.GetSystemString("oferta_extra");
			}
			
			set
			{
				base.SetSystemString("oferta_extra", value);
			}
		}		
		
		#endregion
		
		#region OfertaAlmacen
		
		virtual public System.String OfertaAlmacen
		{
			get
			{
				return base.GetSystemString("oferta_almacen");
			}
			
			set
			{
				base.SetSystemString("oferta_almacen", value);
			}
		}		
		
		#endregion
		
		#region OfertaActivaApli
		
		virtual public System.Boolean? OfertaActivaApli
		{
			get
			{
				return base.GetSystemBoolean("oferta_activa_Apli");
			}
			
			set
			{
				base.SetSystemBoolean("oferta_activa_Apli", value);
			}
		}		
		
		#endregion
		
		#region OfertaActivaWeb
		
		virtual public System.Boolean? OfertaActivaWeb
		{
			get
			{
				return base.GetSystemBoolean("oferta_activa_web");
			}
			
			set
			{
				base.SetSystemBoolean("oferta_activa_web", value);
			}
		}		
		
		#endregion
		
		#region OfertaMarcaAgua
		
		virtual public System.Boolean? OfertaMarcaAgua
		{
			get
			{
				return base.GetSystemBoolean("oferta_marca_agua");
			}
			
			set
			{
				base.SetSystemBoolean("oferta_marca_agua", value);
			}
		}		
		
		#endregion
		
		#region OfertaMarcaAguaActWeb
		
		/// <summary>
		/// Unlike the Boolean oferta_marca_agua, this is an integer column, so the string wrapper
		/// and SetProperty convert it as Int32.
		/// </summary>
		virtual public System.Int32? OfertaMarcaAguaActWeb
		{
			get
			{
				return base.GetSystemInt32("oferta_marca_agua_act_web");
			}
			
			set
			{
				base.SetSystemInt32("oferta_marca_agua_act_web", value);
			}
		}		
		
		#endregion
		
		#region OfertaGrupoCliente
		
		virtual public System.String OfertaGrupoCliente
		{
			get
			{
				return base.GetSystemString("oferta_grupo_cliente");
			}
			
			set
			{
				base.SetSystemString("oferta_grupo_cliente", value);
			}
		}		
		
		#endregion
		
		#region OfertaNoBloque
		
		virtual public System.Boolean? OfertaNoBloque
		{
			get
			{
				return base.GetSystemBoolean("oferta_no_bloque");
			}
			
			set
			{
				base.SetSystemBoolean("oferta_no_bloque", value);
			}
		}		
		
		#endregion
		#endregion

		#region String Properties

		#region esStrings
		/// <summary>
		/// Hidden from designer property grids. It is created lazily and cached in esstrings, so
		/// repeated str access reuses one wrapper bound to this entity.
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
		#endregion
		
		#region esStrings
	
		/// <summary>
		/// Keeps no values of its own and only converts the owning entity's columns to and from
		/// text, so reads always reflect the entity's current row.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			#region Private Methods
			public esStrings(esErpOfertas entity)
			{
				this.entity = entity;
			}
			
			
			private esErpOfertas entity;
			#endregion
		
			#region Basic Properties
		
			/// <summary>
			/// The getter turns null into String.Empty and otherwise applies Convert.ToString with
			/// the current culture, so 42 reads as "42". The setter clears the column on null or
			/// "", otherwise calls Convert.ToInt32, so "42" stores 42 and "abc" throws
			/// FormatException.
			/// </summary>
			public System.String OfertaId
			{
				get
				{
					System.Int32? data = entity.OfertaId;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
					{
						entity.OfertaId = null;
					}
					else
					{
						entity.OfertaId = System.Convert.ToInt32(value);
					}
				}
			}
				
			/// <summary>
			/// For string columns the conversion is an identity. Its only effect is that "" and
			/// null both store null, so an empty string is never written through this wrapper.
			/// </summary>
			public System.String OfertaCodVenta
			{
				get
				{
					System.String data = entity.OfertaCodVenta;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
					{
						entity.OfertaCodVenta = null;
					}
					else
					{
						entity.OfertaCodVenta = System.Convert.ToString(value);
					}
				}
			}
				
			/// <summary>
			/// Convert.ToDecimal parses with the current culture. "1.5" stores 1.5 where the dot is
			/// the decimal separator, but under a comma-decimal culture the dot is read as a group
			/// separator and it becomes 15. The getter formats back in the same culture.
			/// </summary>
			public System.String OfertaCantVenta
			{
				get
				{
					System.Decimal? data = entity.OfertaCantVenta;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
					{
						entity.OfertaCantVenta = null;
					}
					else
					{
						entity.OfertaCantVenta = System.Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String OfertaCodRegalo
			{
				get
				{
					System.String data = entity.OfertaCodRegalo;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
					{
						entity.OfertaCodRegalo = null;
					}
					else
					{
						entity.OfertaCodRegalo = System.Convert.ToString(value);
					}
				}
			}
				
			public System.String OfertaCantRegalo
			{
				get
				{
					System.Decimal? data = entity.OfertaCantRegalo;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
					{
						entity.OfertaCantRegalo = null;
					}
					else
					{
						entity.OfertaCantRegalo = System.Convert.ToDecimal(value);
					}
				}
			}
				
			/// <summary>
			/// Dates round-trip through the current culture's default format, so text produced by
			/// the getter under one culture may not parse under another.
			/// </summary>
			public System.String OfertaFinicio
			{
				get
				{
					System.DateTime? data = entity.OfertaFinicio;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
					{
						entity.OfertaFinicio = null;
					}
					else
					{
						entity.OfertaFinicio = System.Convert.ToDateTime(value);
					}
				}
			}
				
			public System.String OfertaFfin
			{
				get
				{
					System.DateTime? data = entity.OfertaFfin;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
					{
						entity.OfertaFfin = null;
					}
					else
					{
						entity.OfertaFfin = System.Convert.ToDateTime(value);
					}
				}
			}
				
			public System.String OfertaPrecio
			{
				get
				{
					System.Decimal? data = entity.OfertaPrecio;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
					{
						entity.OfertaPrecio = null;
					}
					else
					{
						entity.OfertaPrecio = System.Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String OfertaPorcDcto
			{
				get
				{
					System.Decimal? data = entity.OfertaPorcDcto;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
					{
						entity.OfertaPorcDcto = null;
					}
					else
					{
						entity.OfertaPorcDcto = System.Convert.ToDecimal(value);
					}
				}
			}
				
			/// <summary>
			/// Convert.ToBoolean accepts only "True" or "False", ignoring case and surrounding
			/// white space; "1" or "yes" throws FormatException. The getter yields "True" or
			/// "False".
			/// </summary>
			public System.String OfertaTipooferta
			{
				get
				{
					System.Boolean? data = entity.OfertaTipooferta;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
					{
						entity.OfertaTipooferta = null;
					}
					else
					{
						entity.OfertaTipooferta = System.Convert.ToBoolean(value);
					}
				}
			}
				
			public System.String OfertaDescripcion
			{
				get
				{
					System.String data = entity.OfertaDescripcion;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
					{
						entity.OfertaDescripcion = null;
					}
					else
					{
						entity.OfertaDescripcion = System.Convert.ToString(value);
					}
				}
			}
				
			public System.String OfertaTipodctoprecio
			{
				get
				{
					System.Boolean? data = entity.OfertaTipodctoprecio;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
					{
						entity.OfertaTipodctoprecio = null;
					}
					else
					{
						entity.OfertaTipodctoprecio = System.Convert.ToBoolean(value);
					}
				}
			}
				
			public System.String OfertaPVP
			{
				get
				{
					System.Decimal? data = entity.OfertaPVP;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
					{
						entity.OfertaPVP = null;
					}
					else
					{
						entity.OfertaPVP = System.Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String OfertaExtra
			{
				get
				{
					System.String data = entity.OfertaExtra;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
					{
						entity.OfertaExtra = null;
					}
					else
					{
						entity.OfertaExtra = System.Convert.ToString(value);
					}
				}
			}
				
			public System.String OfertaAlmacen
			{
				get
				{
					System.String data = entity.OfertaAlmacen;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
					{
						entity.OfertaAlmacen = null;
					}
					else
					{
						entity.OfertaAlmacen = System.Convert.ToString(value);
					}
				}
			}
				
			public System.String OfertaActivaApli
			{
				get
				{
					System.Boolean? data = entity.OfertaActivaApli;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
					{
						entity.OfertaActivaApli = null;
					}
					else
					{
						entity.OfertaActivaApli = System.Convert.ToBoolean(value);
					}
				}
			}
				
			public System.String OfertaActivaWeb
			{
				get
				{
					System.Boolean? data = entity.OfertaActivaWeb;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
					{
						entity.OfertaActivaWeb = null;
					}
					else
					{
						entity.OfertaActivaWeb = System.Convert.ToBoolean(value);
					}
				}
			}
				
			public System.String OfertaMarcaAgua
			{
				get
				{
					System.Boolean? data = entity.OfertaMarcaAgua;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
					{
						entity.OfertaMarcaAgua = null;
					}
					else
					{
						entity.OfertaMarcaAgua = System.Convert.ToBoolean(value);
					}
				}
			}
				
			/// <summary>
			/// Parsed as Int32, so a value outside Int32 range such as "3000000000" throws
			/// OverflowException.
			/// </summary>
			public System.String OfertaMarcaAguaActWeb
			{
				get
				{
					System.Int32? data = entity.OfertaMarcaAguaActWeb;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
					{
						entity.OfertaMarcaAguaActWeb = null;
					}
					else
					{
						entity.OfertaMarcaAguaActWeb = System.Convert.ToInt32(value);
					}
				}
			}
				
			public System.String OfertaGrupoCliente
			{
				get
				{
					System.String data = entity.OfertaGrupoCliente;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
					{
						entity.OfertaGrupoCliente = null;
					}
					else
					{
						entity.OfertaGrupoCliente = System.Convert.ToString(value);
					}
				}
			}
				
			public System.String OfertaNoBloque
			{
				get
				{
					System.Boolean? data = entity.OfertaNoBloque;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
					{
						entity.OfertaNoBloque = null;
					}
					else
					{
						entity.OfertaNoBloque = System.Convert.ToBoolean(value);
					}
				}
			}
			
			#endregion
		}
		#endregion
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Call before loading the query, so the loaded table comes back through OnQueryLoaded and
		/// the query runs on this entity's connection.
		/// </summary>
		protected void InitQuery(esErpOfertasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		#region Count Overrides
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity's result is returned unchanged, but only after the row count check. A
			// table with 2 rows makes RowCount 2, and the exception propagates out of the load
			// instead of leaving several rows in the entity.
			bool dataFound = this.PopulateEntity(table);
			
			if(this.RowCount > 1)
			{
				throw new Exception("esErpOfertas can only hold one record of data");
			}

			return dataFound;
		}
		#endregion

		#endregion

		/// <summary>
		/// Returns null here. A subclass overrides it to create its concrete query type, and
		/// LoadByPrimaryKeyDynamic uses the result without a null check.
		/// </summary>
		virtual protected esErpOfertasQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpOfertas() : base()
		{
			
		}

		/// <summary>
		/// Wraps an existing DataRow, such as one taken from a loaded table, instead of starting
		/// with no row.
		/// </summary>
		public esErpOfertas(DataRow row) : base(row)
		{
			
		}
		
		#region SetProperties
		
		/// <summary>
		/// Applies entries in the dictionary's key order. Each key must be a property or column
		/// name, and an unknown name throws from SetProperty after the earlier entries have already
		/// been applied.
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
			// Creates a row first, so a fresh entity can take values without a prior AddNew or
			// load.
			if (this.Row == null) this.AddNew();

			// Metadata is searched by property name such as OfertaId. A column name such as
			// oferta_id finds no match here and falls through to the raw row branch below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings both go through the str wrapper, so null or "" clears the
				// column and text such as "12.5" is parsed to the column's type.
				// GetType().ToString() yields the full type name, e.g. System.String.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "OfertaId":
							// The str setters clear on null or "" and otherwise convert, so an
							// unparsable string throws from the Convert call inside the wrapper.
							this.str.OfertaId = (string)value;
							break;
							
						case "OfertaCodVenta":
							this.str.OfertaCodVenta = (string)value;
							break;
							
						case "OfertaCantVenta":
							this.str.OfertaCantVenta = (string)value;
							break;
							
						case "OfertaCodRegalo":
							this.str.OfertaCodRegalo = (string)value;
							break;
							
						case "OfertaCantRegalo":
							this.str.OfertaCantRegalo = (string)value;
							break;
							
						case "OfertaFinicio":
							this.str.OfertaFinicio = (string)value;
							break;
							
						case "OfertaFfin":
							this.str.OfertaFfin = (string)value;
							break;
							
						case "OfertaPrecio":
							this.str.OfertaPrecio = (string)value;
							break;
							
						case "OfertaPorcDcto":
							this.str.OfertaPorcDcto = (string)value;
							break;
							
						case "OfertaTipooferta":
							this.str.OfertaTipooferta = (string)value;
							break;
							
						case "OfertaDescripcion":
							this.str.OfertaDescripcion = (string)value;
							break;
							
						case "OfertaTipodctoprecio":
							this.str.OfertaTipodctoprecio = (string)value;
							break;
							
						case "OfertaPVP":
							this.str.OfertaPVP = (string)value;
							break;
							
						case "OfertaExtra":
							this.str.OfertaExtra = (string)value;
							break;
							
						case "OfertaAlmacen":
							this.str.OfertaAlmacen = (string)value;
							break;
							
						case "OfertaActivaApli":
							this.str.OfertaActivaApli = (string)value;
							break;
							
						case "OfertaActivaWeb":
							this.str.OfertaActivaWeb = (string)value;
							break;
							
						case "OfertaMarcaAgua":
							this.str.OfertaMarcaAgua = (string)value;
							break;
							
						case "OfertaMarcaAguaActWeb":
							this.str.OfertaMarcaAguaActWeb = (string)value;
							break;
							
						case "OfertaGrupoCliente":
							this.str.OfertaGrupoCliente = (string)value;
							break;
							
						case "OfertaNoBloque":
							this.str.OfertaNoBloque = (string)value;
							break;
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type name matches
					// exactly. A boxed int? shows as System.Int32 and is accepted, but a long or a
					// double for OfertaId matches no check, and the call returns with no change.
					// The string columns have no case here, so a non-string value for them is
					// likewise ignored.
					switch (name)
					{
						case "OfertaId":
						
								 // The cast to the nullable type succeeds because the type name
								 // check has already matched, or the value is null.
								 if (value == null || value.GetType().ToString() == "System.Int32")
								 	this.OfertaId = (System.Int32?)value;
							break;
						
						case "OfertaCantVenta":
						
								 if (value == null || value.GetType().ToString() == "System.Decimal")
								 	this.OfertaCantVenta = (System.Decimal?)value;
							break;
						
						case "OfertaCantRegalo":
						
								 if (value == null || value.GetType().ToString() == "System.Decimal")
								 	this.OfertaCantRegalo = (System.Decimal?)value;
							break;
						
						case "OfertaFinicio":
						
								 if (value == null || value.GetType().ToString() == "System.DateTime")
								 	this.OfertaFinicio = (System.DateTime?)value;
							break;
						
						case "OfertaFfin":
						
								 if (value == null || value.GetType().ToString() == "System.DateTime")
								 	this.OfertaFfin = (System.DateTime?)value;
							break;
						
						case "OfertaPrecio":
						
								 if (value == null || value.GetType().ToString() == "System.Decimal")
								 	this.OfertaPrecio = (System.Decimal?)value;
							break;
						
						case "OfertaPorcDcto":
						
								 if (value == null || value.GetType().ToString() == "System.Decimal")
								 	this.OfertaPorcDcto = (System.Decimal?)value;
							break;
						
						case "OfertaTipooferta":
						
								 if (value == null || value.GetType().ToString() == "System.Boolean")
								 	this.OfertaTipooferta = (System.Boolean?)value;
							break;
						
						case "OfertaTipodctoprecio":
						
								 if (value == null || value.GetType().ToString() == "System.Boolean")
								 	this.OfertaTipodctoprecio = (System.Boolean?)value;
							break;
						
						case "OfertaPVP":
						
								 if (value == null || value.GetType().ToString() == "System.Decimal")
								 	this.OfertaPVP = (System.Decimal?)value;
							break;
						
						case "OfertaActivaApli":
						
								 if (value == null || value.GetType().ToString() == "System.Boolean")
								 	this.OfertaActivaApli = (System.Boolean?)value;
							break;
						
						case "OfertaActivaWeb":
						
								 if (value == null || value.GetType().ToString() == "System.Boolean")
								 	this.OfertaActivaWeb = (System.Boolean?)value;
							break;
						
						case "OfertaMarcaAgua":
						
								 if (value == null || value.GetType().ToString() == "System.Boolean")
								 	this.OfertaMarcaAgua = (System.Boolean?)value;
							break;
						
						case "OfertaMarcaAguaActWeb":
						
								 if (value == null || value.GetType().ToString() == "System.Int32")
								 	this.OfertaMarcaAguaActWeb = (System.Int32?)value;
							break;
						
						case "OfertaNoBloque":
						
								 if (value == null || value.GetType().ToString() == "System.Boolean")
								 	this.OfertaNoBloque = (System.Boolean?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Covers names that are not mapped properties but exist in the row's table, such
				// as a raw column name like oferta_id. The value is written without any type
				// conversion.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name is neither a mapped property nor a column of the row's
				// table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion	
	}
}
