/*
 * Represents one row of a piece-regularization table as an EntitySpaces entity, with one nullable
 * typed property per column. Each property reads and writes its column through the base class's
 * typed GetSystem/SetSystem helpers. A nested esStrings view exposes the same columns as text and
 * parses text back into the typed properties. SetProperty and SetProperties route name/value pairs
 * to either the text view or the typed properties, depending on the value's runtime type.
 * LoadByPrimaryKey picks a dynamic query or a stored procedure. The dynamic path relies on a
 * derived class supplying the query and on OnQueryLoaded rejecting results with more than one row.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base entity; a derived class supplies the concrete query through GetDynamicQuery.
	/// Setting one of four foreign-key properties drops the matching cached parent object below.
	/// </summary>
	[Serializable]
	abstract public class esErpPiezasRegularizacion : esEntity
	{
		/// <summary>
		/// Cached parent row for LineaAlbProvFk; the LineaAlbProvFk setter nulls it when the stored
		/// key actually changes, so a stale parent is not reused.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpAlbProvLineas _UpToErpAlbProvLineasByLineaAlbProvFk;
		
		/// <summary>
		/// Cached parent for AlbprovFk, reset by that property's setter on a real change.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpAlbaranProveedor _UpToErpAlbaranProveedorByAlbprovFk;
		
		/// <summary>
		/// Cached parent for PeticionFk, reset by the PeticionFk setter on a real change.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpPeticionAlmacen _UpToErpPeticionAlmacenByPeticionFk;
		
		/// <summary>
		/// Cached parent for PeticionProvFk, a second reference to the same parent type as the
		/// field above but through a different column.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpPeticionAlmacen _UpToErpPeticionAlmacenByPeticionProvFk;
		
		/// <summary>
		/// Cached parent for ComprasFk, reset by the ComprasFk setter on a real change.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpPiezasCompras _UpToErpPiezasComprasByComprasFk;
		
		/// <summary>
		/// LoadByPrimaryKeyDynamic calls Where and Load on whatever this returns, so the dynamic
		/// path needs an override that returns a real query. A query prepared with InitQuery also
		/// hands its results to OnQueryLoaded.
		/// </summary>
		virtual protected esErpPiezasRegularizacionQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Starts with no Row; SetProperty calls AddNew on first use, and a load fills the row.
		/// </summary>
		public esErpPiezasRegularizacion()
		{
			
		}
	
		/// <summary>
		/// Wraps an existing DataRow, for example one row of a table already loaded elsewhere.
		/// </summary>
		public esErpPiezasRegularizacion(DataRow row)
			: base(row)
		{
			
		}
		#region LoadByPrimaryKey
	
		/// <summary>
		/// Chooses the load path from the connection's configured SqlAccessType: DynamicSQL builds
		/// a query, and any other value calls the stored procedure. Returns the load's success
		/// flag.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int idRegula)
		{
			if(es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idRegula);
			else
				return LoadByPrimaryKeyStoredProcedure(idRegula);
		}
		/// <summary>
		/// Same as the overload above, except the caller's sqlAccessType overrides the connection
		/// setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int idRegula)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idRegula);
			else
				return LoadByPrimaryKeyStoredProcedure(idRegula);
		}

		/// <summary>
		/// Builds a WHERE id_regula = idRegula query; query.Load returns its result, and a query
		/// set up through InitQuery fills this entity via OnQueryLoaded.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int idRegula)
		{
			esErpPiezasRegularizacionQuery query = this.GetDynamicQuery();
			query.Where(query.IdRegula == idRegula);
			return query.Load();
		}

		/// <summary>
		/// Passes the key as parameter "id_regula" to the procedure named by es.spLoadByPrimaryKey
		/// and loads the returned rows into this entity.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int idRegula)
		{
			esParameters parms = new esParameters();
			parms.Add("id_regula", idRegula);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetProperties
		
		/// <summary>
		/// Applies each dictionary entry through SetProperty, in the dictionary's key order. A key
		/// that is not a string makes the foreach cast throw. If an entry fails partway, the
		/// entries already applied stay set.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Routes a value by property name. If the name is known metadata, null or string values go
		/// through the text view and other values through the typed property. An unknown name falls
		/// back to a raw column of the same name, and otherwise throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Guarantees a Row exists, so a fresh entity can be filled purely through SetProperty.
			if (this.Row == null) this.AddNew();
			
			// Looks up by property name such as "Piezas", not by column name such as "piezas"; a
			// column name alone falls through to the raw-column branch.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);		
			if (col != null)
			{			
				// Null also takes this branch, so null clears any property through its text
				// setter. For example, SetProperty("Piezas", "12") runs str.Piezas = "12", which
				// stores 12, while SetProperty("Piezas", null) stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{		
					switch (name)
					{
						case "IdRegula":					
							str.IdRegula = (string)value;
							break;
						case "LineaDocFk":					
							str.LineaDocFk = (string)value;
							break;
						case "TipocDoc":					
							str.TipocDoc = (string)value;
							break;
						case "ComprasFk":					
							str.ComprasFk = (string)value;
							break;
						case "Medida":					
							str.Medida = (string)value;
							break;
						case "Piezas":					
							str.Piezas = (string)value;
							break;
						case "CodArt":					
							str.CodArt = (string)value;
							break;
						case "CodAlm":					
							str.CodAlm = (string)value;
							break;
						case "NombreArt":					
							str.NombreArt = (string)value;
							break;
						case "Regulada":					
							str.Regulada = (string)value;
							break;
						case "Fecha":					
							str.Fecha = (string)value;
							break;
						case "Usuario":					
							str.Usuario = (string)value;
							break;
						case "NombreUsuario":					
							str.NombreUsuario = (string)value;
							break;
						case "PeticionFk":					
							str.PeticionFk = (string)value;
							break;
						case "AlbprovFk":					
							str.AlbprovFk = (string)value;
							break;
						case "LineaAlbProvFk":					
							str.LineaAlbProvFk = (string)value;
							break;
						case "PeticionProvFk":					
							str.PeticionProvFk = (string)value;
							break;
						case "UsuarioRegula":					
							str.UsuarioRegula = (string)value;
							break;
						case "NombreUsuarioRegula":					
							str.NombreUsuarioRegula = (string)value;
							break;
						case "Seleccionado":					
							str.Seleccionado = (string)value;
							break;
						case "Descartada":					
							str.Descartada = (string)value;
							break;
						case "ObservaDescarte":					
							str.ObservaDescarte = (string)value;
							break;
						case "PeticionEntradaRegularizacion":					
							str.PeticionEntradaRegularizacion = (string)value;
							break;
						case "PeticionRegularizacionFk":					
							str.PeticionRegularizacionFk = (string)value;
							break;
					}
				}
				else
				{
					// The type name must match exactly, so a long 5L or a short for Piezas matches
					// no condition and the call silently does nothing. String-typed properties
					// have no case here, so a non-string value for CodArt is ignored too.
					switch (name)
					{
						case "IdRegula":					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdRegula = (System.Int32?)value;
							break;
						case "LineaDocFk":					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaDocFk = (System.Int32?)value;
							break;
						case "TipocDoc":					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipocDoc = (System.Int32?)value;
							break;
						case "ComprasFk":					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ComprasFk = (System.Int32?)value;
							break;
						case "Medida":					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Medida = (System.Int32?)value;
							break;
						case "Piezas":					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Piezas = (System.Int32?)value;
							break;
						case "Regulada":					
							// Regulada takes only a boxed bool here; a bool as text goes through
							// the text branch and Convert.ToBoolean instead.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Regulada = (System.Boolean?)value;
							break;
						case "Fecha":					
							// Fecha takes only a boxed DateTime; date text goes through str.Fecha
							// and is parsed with the current culture.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
							break;
						case "PeticionFk":					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionFk = (System.Int32?)value;
							break;
						case "AlbprovFk":					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbprovFk = (System.Int32?)value;
							break;
						case "LineaAlbProvFk":					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaAlbProvFk = (System.Int32?)value;
							break;
						case "PeticionProvFk":					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionProvFk = (System.Int32?)value;
							break;
						case "Seleccionado":					
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Seleccionado = (System.Boolean?)value;
							break;
						case "Descartada":					
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Descartada = (System.Boolean?)value;
							break;
						case "PeticionEntradaRegularizacion":					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionEntradaRegularizacion = (System.Int32?)value;
							break;
						case "PeticionRegularizacionFk":					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionRegularizacionFk = (System.Int32?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Reached for names without metadata that still exist as columns in the row's
				// table, for example extra columns from a custom query; the value is written as
				// is, with no conversion.
				this.Row[name] = value;
			}
			else
			{
				// Neither metadata nor a table column matches the name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		

		#region IdRegula
		
		/// <summary>
		/// Primary key column id_regula, the value LoadByPrimaryKey filters on.
		/// </summary>
		virtual public System.Int32? IdRegula
		{
			get
			{
				return base.GetSystemInt32("id_regula");
			}
			
			set
			{
				base.SetSystemInt32("id_regula", value);
			}
		}
		#endregion
		
		#region LineaDocFk
		
		virtual public System.Int32? LineaDocFk
		{
			get
			{
				return base.GetSystemInt32("linea_doc_fk");
			}
			
			set
			{
				base.SetSystemInt32("linea_doc_fk", value);
			}
		}
		#endregion
		
		#region TipocDoc
		
		virtual public System.Int32? TipocDoc
		{
			get
			{
				return base.GetSystemInt32("tipoc_doc");
			}
			
			set
			{
				base.SetSystemInt32("tipoc_doc", value);
			}
		}
		#endregion
		
		#region ComprasFk
		
		virtual public System.Int32? ComprasFk
		{
			get
			{
				return base.GetSystemInt32("compras_fk");
			}
			
			set
			{
				// SetSystemInt32 returns true only when the stored value changed; only then is the
				// cached purchase parent dropped.
				if(base.SetSystemInt32("compras_fk", value))
					this._UpToErpPiezasComprasByComprasFk = null;
			}
		}
		#endregion
		
		#region Medida
		
		virtual public System.Int32? Medida
		{
			get
			{
				return base.GetSystemInt32("medida");
			}
			
			set
			{
				base.SetSystemInt32("medida", value);
			}
		}
		#endregion
		
		#region Piezas
		
		virtual public System.Int32? Piezas
		{
			get
			{
				return base.GetSystemInt32("piezas");
			}
			
			set
			{
				base.SetSystemInt32("piezas", value);
			}
		}
		#endregion
		
		#region CodArt
		
		virtual public System.String CodArt
		{
			get
			{
				return base.GetSystemString("cod_art");
			}
			
			set
			{
				base.SetSystemString("cod_art", value);
			}
		}
		#endregion
		
		#region CodAlm
		
		virtual public System.String CodAlm
		{
			get
			{
				return base.GetSystemString("cod_alm");
			}
			
			set
			{
				base.SetSystemString("cod_alm", value);
			}
		}
		#endregion
		
		#region NombreArt
		
		virtual public System.String NombreArt
		{
			get
			{
				return base.GetSystemString("nombre_art");
			}
			
			set
			{
				base.SetSystemString("nombre_art", value);
			}
		}
		#endregion
		
		#region Regulada
		
		virtual public System.Boolean? Regulada
		{
			get
			{
				return base.GetSystemBoolean("regulada");
			}
			
			set
			{
				base.SetSystemBoolean("regulada", value);
			}
		}
		#endregion
		
		#region Fecha
		
		virtual public System.DateTime? Fecha
		{
			get
			{
				return base.GetSystemDateTime("fecha");
			}
			
			set
			{
				base.SetSystemDateTime("fecha", value);
			}
		}
		#endregion
		
		#region Usuario
		
		virtual public System.String Usuario
		{
			get
			{
				return base.GetSystemString("usuario");
			}
			
			set
			{
				base.SetSystemString("usuario", value);
			}
		}
		#endregion
		
		#region NombreUsuario
		
		virtual public System.String NombreUsuario
		{
			get
			{
				return base.GetSystemString("nombre_usuario");
			}
			
			set
			{
				base.SetSystemString("nombre_usuario", value);
			}
		}
		#endregion
		
		#region PeticionFk
		
		virtual public System.Int32? PeticionFk
		{
			get
			{
				return base.GetSystemInt32("peticion_fk");
			}
			
			set
			{
				// Drops the cached parent only on a real change of peticion_fk.
				if(base.SetSystemInt32("peticion_fk", value))
					this._UpToErpPeticionAlmacenByPeticionFk = null;
			}
		}
		#endregion
		
		#region AlbprovFk
		
		virtual public System.Int32? AlbprovFk
		{
			get
			{
				return base.GetSystemInt32("albprov_fk");
			}
			
			set
			{
				// Drops the cached parent only on a real change of albprov_fk.
				if(base.SetSystemInt32("albprov_fk", value))
					this._UpToErpAlbaranProveedorByAlbprovFk = null;
			}
		}
		#endregion
		
		#region LineaAlbProvFk
		
		virtual public System.Int32? LineaAlbProvFk
		{
			get
			{
				return base.GetSystemInt32("linea_alb_prov_fk");
			}
			
			set
			{
				// Drops the cached parent only on a real change of linea_alb_prov_fk.
				if(base.SetSystemInt32("linea_alb_prov_fk", value))
					this._UpToErpAlbProvLineasByLineaAlbProvFk = null;
			}
		}
		#endregion
		
		#region PeticionProvFk
		
		virtual public System.Int32? PeticionProvFk
		{
			get
			{
				return base.GetSystemInt32("peticion_prov_fk");
			}
			
			set
			{
				// Drops the cached parent only on a real change of peticion_prov_fk, which is
				// separate from the PeticionFk cache.
				if(base.SetSystemInt32("peticion_prov_fk", value))
					this._UpToErpPeticionAlmacenByPeticionProvFk = null;
			}
		}
		#endregion
		
		#region UsuarioRegula
		
		virtual public System.String UsuarioRegula
		{
			get
			{
				return base.GetSystemString("usuario_regula");
			}
			
			set
			{
				base.SetSystemString("usuario_regula", value);
			}
		}
		#endregion
		
		#region NombreUsuarioRegula
		
		virtual public System.String NombreUsuarioRegula
		{
			get
			{
				return base.GetSystemString("nombre_usuario_regula");
			}
			
			set
			{
				base.SetSystemString("nombre_usuario_regula", value);
			}
		}
		#endregion
		
		#region Seleccionado
		
		virtual public System.Boolean? Seleccionado
		{
			get
			{
				return base.GetSystemBoolean("seleccionado");
			}
			
			set
			{
				base.SetSystemBoolean("seleccionado", value);
			}
		}
		#endregion
		
		#region Descartada
		
		virtual public System.Boolean? Descartada
		{
			get
			{
				return base.GetSystemBoolean("descartada");
			}
			
			set
			{
				base.SetSystemBoolean("descartada", value);
			}
		}
		#endregion
		
		#region ObservaDescarte
		
		virtual public System.String ObservaDescarte
		{
			get
			{
				return base.GetSystemString("observa_descarte");
			}
			
			set
			{
				base.SetSystemString("observa_descarte", value);
			}
		}
		#endregion
		
		#region PeticionEntradaRegularizacion
		
		virtual public System.Int32? PeticionEntradaRegularizacion
		{
			get
			{
				return base.GetSystemInt32("peticion_entrada_regularizacion");
			}
			
			set
			{
				base.SetSystemInt32("peticion_entrada_regularizacion", value);
			}
		}
		#endregion
		
		#region PeticionRegularizacionFk
		
		/// <summary>
		/// Unlike the four key setters above, this setter clears no cached object, because this
		/// class keeps none for this column.
		/// </summary>
		virtual public System.Int32? PeticionRegularizacionFk
		{
			get
			{
				return base.GetSystemInt32("peticion_regularizacion_fk");
			}
			
			set
			{
				base.SetSystemInt32("peticion_regularizacion_fk", value);
			}
		}
		#endregion
		

		
		
		#region String Properties
		
		/// <summary>
		/// Not serialized; after deserialization it is null and str rebuilds it on first access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
        [BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created lazily and then reused, so every str call on one entity shares a single
				// view.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}
		
		/// <summary>
		/// Text view over the entity's columns. Getters return an empty string for null and
		/// otherwise Convert.ToString of the value. Setters turn null or an empty string into null
		/// and otherwise convert the text to the column's type. Text that does not parse makes
		/// Convert throw, and the entity keeps its old value.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpPiezasRegularizacion entity)
			{
				this.entity = entity;
			}
			
	
			public System.String IdRegula
			{
				get
				{
					System.Int32? data = entity.IdRegula;
					// A null key gives ""; 42 gives "42".
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty string clears the key. "42" stores 42, and "abc" throws
					// FormatException before any assignment.
					if(value == null || value.Length == 0)
						entity.IdRegula = null;
					else
						entity.IdRegula = Convert.ToInt32(value);
				}
			}
				
			public System.String LineaDocFk
			{
				get
				{
					System.Int32? data = entity.LineaDocFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.LineaDocFk = null;
					else
						entity.LineaDocFk = Convert.ToInt32(value);
				}
			}
				
			public System.String TipocDoc
			{
				get
				{
					System.Int32? data = entity.TipocDoc;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.TipocDoc = null;
					else
						entity.TipocDoc = Convert.ToInt32(value);
				}
			}
				
			public System.String ComprasFk
			{
				get
				{
					System.Int32? data = entity.ComprasFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ComprasFk = null;
					else
						entity.ComprasFk = Convert.ToInt32(value);
				}
			}
				
			public System.String Medida
			{
				get
				{
					System.Int32? data = entity.Medida;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// The same rules as the other integer columns: "" clears the value and
					// non-numeric text throws.
					if(value == null || value.Length == 0)
						entity.Medida = null;
					else
						entity.Medida = Convert.ToInt32(value);
				}
			}
				
			public System.String Piezas
			{
				get
				{
					System.Int32? data = entity.Piezas;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Piezas = null;
					else
						entity.Piezas = Convert.ToInt32(value);
				}
			}
				
			public System.String CodArt
			{
				get
				{
					System.String data = entity.CodArt;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Non-empty text is stored unchanged; only "" is turned into null, so the
					// getter later shows it as "" again.
					if(value == null || value.Length == 0)
						entity.CodArt = null;
					else
						entity.CodArt = Convert.ToString(value);
				}
			}
				
			public System.String CodAlm
			{
				get
				{
					System.String data = entity.CodAlm;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CodAlm = null;
					else
						entity.CodAlm = Convert.ToString(value);
				}
			}
				
			public System.String NombreArt
			{
				get
				{
					System.String data = entity.NombreArt;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.NombreArt = null;
					else
						entity.NombreArt = Convert.ToString(value);
				}
			}
				
			public System.String Regulada
			{
				get
				{
					System.Boolean? data = entity.Regulada;
					// Produces "True" or "False"; the setter accepts those words
					// case-insensitively, but text such as "1" throws FormatException.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Regulada = null;
					else
						entity.Regulada = Convert.ToBoolean(value);
				}
			}
				
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					// Formatting and the parsing in the setter below both use the current culture,
					// so the text round-trips only under the same culture settings.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
				
			public System.String Usuario
			{
				get
				{
					System.String data = entity.Usuario;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Usuario = null;
					else
						entity.Usuario = Convert.ToString(value);
				}
			}
				
			public System.String NombreUsuario
			{
				get
				{
					System.String data = entity.NombreUsuario;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.NombreUsuario = null;
					else
						entity.NombreUsuario = Convert.ToString(value);
				}
			}
				
			public System.String PeticionFk
			{
				get
				{
					System.Int32? data = entity.PeticionFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PeticionFk = null;
					else
						entity.PeticionFk = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbprovFk
			{
				get
				{
					System.Int32? data = entity.AlbprovFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbprovFk = null;
					else
						entity.AlbprovFk = Convert.ToInt32(value);
				}
			}
				
			public System.String LineaAlbProvFk
			{
				get
				{
					System.Int32? data = entity.LineaAlbProvFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.LineaAlbProvFk = null;
					else
						entity.LineaAlbProvFk = Convert.ToInt32(value);
				}
			}
				
			public System.String PeticionProvFk
			{
				get
				{
					System.Int32? data = entity.PeticionProvFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PeticionProvFk = null;
					else
						entity.PeticionProvFk = Convert.ToInt32(value);
				}
			}
				
			public System.String UsuarioRegula
			{
				get
				{
					System.String data = entity.UsuarioRegula;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.UsuarioRegula = null;
					else
						entity.UsuarioRegula = Convert.ToString(value);
				}
			}
				
			public System.String NombreUsuarioRegula
			{
				get
				{
					System.String data = entity.NombreUsuarioRegula;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.NombreUsuarioRegula = null;
					else
						entity.NombreUsuarioRegula = Convert.ToString(value);
				}
			}
				
			public System.String Seleccionado
			{
				get
				{
					System.Boolean? data = entity.Seleccionado;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same bool text rules as Regulada: "true"/"false" in any case, "" for null.
					if(value == null || value.Length == 0)
						entity.Seleccionado = null;
					else
						entity.Seleccionado = Convert.ToBoolean(value);
				}
			}
				
			public System.String Descartada
			{
				get
				{
					System.Boolean? data = entity.Descartada;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same bool text rules: "" clears the value, and any other text must be "true"
					// or "false".
					if(value == null || value.Length == 0)
						entity.Descartada = null;
					else
						entity.Descartada = Convert.ToBoolean(value);
				}
			}
				
			public System.String ObservaDescarte
			{
				get
				{
					System.String data = entity.ObservaDescarte;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ObservaDescarte = null;
					else
						entity.ObservaDescarte = Convert.ToString(value);
				}
			}
				
			public System.String PeticionEntradaRegularizacion
			{
				get
				{
					System.Int32? data = entity.PeticionEntradaRegularizacion;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Integer text parsed with Convert.ToInt32; "" clears the value.
					if(value == null || value.Length == 0)
						entity.PeticionEntradaRegularizacion = null;
					else
						entity.PeticionEntradaRegularizacion = Convert.ToInt32(value);
				}
			}
				
			public System.String PeticionRegularizacionFk
			{
				get
				{
					System.Int32? data = entity.PeticionRegularizacionFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PeticionRegularizacionFk = null;
					else
						entity.PeticionRegularizacionFk = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// The entity every property in this view reads from and writes to; it is set once in
			/// the constructor.
			/// </summary>
			private esErpPiezasRegularizacion entity;
		}
		#endregion
	
	  	/// <summary>
	  	/// Prepares a query so its results come back through OnQueryLoaded into this entity and it
	  	/// runs on this entity's connection. A derived GetDynamicQuery relies on this for the
	  	/// dynamic load path to fill the entity.
	  	/// </summary>
	  	protected void InitQuery(esErpPiezasRegularizacionQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
	
		/// <summary>
		/// Fills the entity from the loaded table first, then checks the row count. With two or
		/// more rows it throws, but the rows are already loaded into the entity. With zero rows it
		/// returns PopulateEntity's result unchanged.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{					
				throw new Exception("esErpPiezasRegularizacion can only hold one record of data");
			}
			
			return retVal;
		}
	}
}
