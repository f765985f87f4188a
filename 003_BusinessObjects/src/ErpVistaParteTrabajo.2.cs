/*
 * Maps the ERP_VISTA_PARTE_TRABAJO source onto EntitySpaces types. It defines a typed query class
 * with one esQueryItem per column, plus a collection and a single-row entity that create their
 * query lazily. A metadata class describes the 27 columns and their database types. The
 * collection, the entity and the query all get their schema from the one static metadata instance
 * returned by Meta(). That instance is built in the metadata type's static initialiser together
 * with the esDefault provider map. Loading goes through a query: a caller builds or passes an
 * ErpVistaParteTrabajoQuery, and Load hands it to InitQuery before running it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	/// <summary>
	/// Typed column accessors for building queries. Every property returns a new esQueryItem bound
	/// to this query, carrying the column's database name from ColumnNames and its esSystemType.
	/// These types must stay in step with the column metadata constructor below.
	/// </summary>
	[Serializable]
	public abstract class esErpVistaParteTrabajoQuery : esDynamicQuery
	{
		/// <summary>
		/// Schema lookups for this query go to the shared metadata singleton rather than to a
		/// per-query copy.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVistaParteTrabajoMetadata.Meta(); }
		}		

		public esQueryItem ParteId
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.ParteId, esSystemType.Int32); }
		} 
		
		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.Fecha, esSystemType.DateTime); }
		} 
		
		public esQueryItem Observacion
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.Observacion, esSystemType.String); }
		} 
		
		public esQueryItem Tipo
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.Tipo, esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteCodigo
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.ClienteCodigo, esSystemType.String); }
		} 
		
		public esQueryItem ClienteNombre
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.ClienteNombre, esSystemType.String); }
		} 
		
		public esQueryItem ClienteRazonSocial
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.ClienteRazonSocial, esSystemType.String); }
		} 
		
		public esQueryItem Nif
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.Nif, esSystemType.String); }
		} 
		
		public esQueryItem ObraId
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.ObraId, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Typed as Int32 here and in the metadata, while ObraEjercicio below is a String; keep
		/// both places in step if either changes.
		/// </summary>
		public esQueryItem ObraCodigo
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.ObraCodigo, esSystemType.Int32); }
		} 
		
		public esQueryItem ObraEjercicio
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.ObraEjercicio, esSystemType.String); }
		} 
		
		public esQueryItem ObraNombre
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.ObraNombre, esSystemType.String); }
		} 
		
		public esQueryItem ObraDescripcion
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.ObraDescripcion, esSystemType.String); }
		} 
		
		public esQueryItem TipoCalle
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.TipoCalle, esSystemType.Int32); }
		} 
		
		public esQueryItem Apartado
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.Apartado, esSystemType.String); }
		} 
		
		public esQueryItem IdApartado
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.IdApartado, esSystemType.Int32); }
		} 
		
		public esQueryItem Cp
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.Cp, esSystemType.String); }
		} 
		
		public esQueryItem LocalidadNombre
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.LocalidadNombre, esSystemType.String); }
		} 
		
		public esQueryItem ProvinciaNombre
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.ProvinciaNombre, esSystemType.String); }
		} 
		
		public esQueryItem IdEmp
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.IdEmp, esSystemType.Int32); }
		} 
		
		public esQueryItem CodigoEmp
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.CodigoEmp, esSystemType.Int32); }
		} 
		
		public esQueryItem NombreEmp
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.NombreEmp, esSystemType.String); }
		} 
		
		public esQueryItem OtraLocalidad
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.OtraLocalidad, esSystemType.String); }
		} 
		
		public esQueryItem Calle
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.Calle, esSystemType.String); }
		} 
		
		public esQueryItem Estado
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.Estado, esSystemType.Int32); }
		} 
		
		public esQueryItem EstadoNombre
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.EstadoNombre, esSystemType.String); }
		} 
		
		/// <summary>
		/// The only binary column; ByteArray matches the image type and System.Byte[] given for
		/// firma in the esDefault map.
		/// </summary>
		public esQueryItem Firma
		{
			get { return new esQueryItem(this, ErpVistaParteTrabajoMetadata.ColumnNames.Firma, esSystemType.ByteArray); }
		} 
		
	}


	/// <summary>
	/// Collection of ErpVistaParteTrabajo rows. Its query is created lazily and held in one field
	/// shared by Query, GetDynamicQuery and Load. Whichever of these sets the field first decides
	/// which query the others see, until QueryReset clears it.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaParteTrabajoCollection")]
	public class ErpVistaParteTrabajoCollection : esErpVistaParteTrabajoCollection, IEnumerable<ErpVistaParteTrabajo>
	{
		public ErpVistaParteTrabajoCollection()
		{

		}		
		
		/// <summary>
		/// Copies the entity references into a new List on each conversion. Adding to or removing
		/// from the list does not change the collection, but the entities in both are the same
		/// objects.
		/// </summary>
		public static implicit operator List<ErpVistaParteTrabajo>(ErpVistaParteTrabajoCollection coll)
		{
			List<ErpVistaParteTrabajo> list = new List<ErpVistaParteTrabajo>();
			
			foreach (ErpVistaParteTrabajo emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}

        protected override IMetadata Meta
        {
            get
            {
                return ErpVistaParteTrabajoMetadata.Meta();
            }
        }

        /// <summary>
        /// Same lazy creation as the Query property; both paths call InitQuery once per new query
        /// object, so a query created here is the one Query later returns.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpVistaParteTrabajoQuery();
                this.InitQuery(query);
            }

            return this.query;
        }

		/// <summary>
		/// Wraps one loaded DataRow in a typed entity when the collection is filled.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaParteTrabajo(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaParteTrabajo();
		}
				
		
		/// <summary>
		/// Loads every row using the stored-procedure access type; the procedure names are set in
		/// the esDefault provider map below.
		/// </summary>
		public override bool LoadAll()
		{
            return base.LoadAll(esSqlAccessType.StoredProcedure);
		}
					
		[System.ComponentModel.Browsable(false)]
		public ErpVistaParteTrabajoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaParteTrabajoQuery();
					InitQuery(query);
				}
			
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query, so the next access to Query or GetDynamicQuery builds and
		/// initialises a fresh one, and conditions added to the old one are discarded.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}		

        /// <summary>
        /// Replaces the cached query with the caller's and wires it with InitQuery. It then runs it
        /// through the Query property, which returns that same object because the field is now set.
        /// </summary>
        public bool Load(ErpVistaParteTrabajoQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }
		
		/// <summary>
		/// The as cast yields null rather than throwing if the base returns an entity of another
		/// type.
		/// </summary>
		public  ErpVistaParteTrabajo AddNew()
		{
			ErpVistaParteTrabajo entity = base.AddNewEntity() as ErpVistaParteTrabajo;
			
			return entity;
		}

        #region IEnumerable<ErpVistaParteTrabajo> Members

        /// <summary>
        /// Adapts the base non-generic enumerator to IEnumerable&lt;T&gt;. Each item is cast with
        /// as, so an element of another type comes out as null instead of raising an exception.
        /// Nothing runs until the first MoveNext.
        /// </summary>
        IEnumerator<ErpVistaParteTrabajo> IEnumerable<ErpVistaParteTrabajo>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;

            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpVistaParteTrabajo;
            }
        }

        #endregion
		
		private ErpVistaParteTrabajoQuery query;
	}

	/// <summary>
	/// Single-row entity over the same source. It repeats the collection's lazy query pattern, with
	/// its own query field.
	/// </summary>
	[Serializable]
	public class ErpVistaParteTrabajo : esErpVistaParteTrabajo
	{
		public ErpVistaParteTrabajo()
		{

		}
	
		/// <summary>
		/// Builds the entity around an existing DataRow, as CreateEntityForCollection does for each
		/// loaded row.
		/// </summary>
		public ErpVistaParteTrabajo(DataRow row)
			: base(row)
		{

		}

        protected override IMetadata Meta
        {
            get { return ErpVistaParteTrabajoMetadata.Meta(); }
        }
	
		/// <summary>
		/// Returns the typed query, creating and initialising it on first use; the Query property
		/// shares the same field.
		/// </summary>
		override protected esErpVistaParteTrabajoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaParteTrabajoQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		[System.ComponentModel.Browsable(false)]		
		public ErpVistaParteTrabajoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaParteTrabajoQuery();
					InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Clears the cached query so the next access builds a fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
	
		/// <summary>
		/// Same replace, initialise and run sequence as the collection's Load. Query returns the
		/// passed object because the field was just set.
		/// </summary>
		public bool Load(ErpVistaParteTrabajoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpVistaParteTrabajoQuery query;		
	}
	


	/// <summary>
	/// Concrete query class created by both the collection and the entity.
	/// </summary>
	[Serializable]
	public class ErpVistaParteTrabajoQuery : esErpVistaParteTrabajoQuery
	{
		public ErpVistaParteTrabajoQuery()
			: base()
		{

		}
		
		/// <summary>
		/// Gives the query an alias through es.JoinAlias, for use when it is joined with other
		/// queries.
		/// </summary>
		public ErpVistaParteTrabajoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}


	/// <summary>
	/// Static schema description. The constructor is protected, so callers get the shared instance
	/// through Meta() rather than building one.
	/// </summary>
	[Serializable]
	public class ErpVistaParteTrabajoMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		protected ErpVistaParteTrabajoMetadata()
		{
			// Columns are added with ordinals 0 through 26 in declaration order. The ordinals,
			// ColumnNames keys and esSystemType values must agree with the query accessors and
			// with the esDefault type map.
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// ParteId does not set IsNullable; EstadoNombre is the only other column that leaves
			// it at its default.
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.ParteId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.ParteId;
			c.NumericPrecision = 10;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.Fecha, 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.Observacion, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.Observacion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.Tipo, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.Tipo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.ClienteCodigo, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.ClienteCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.ClienteNombre, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.ClienteNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.ClienteRazonSocial, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.ClienteRazonSocial;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.Nif, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.Nif;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.ObraId, 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.ObraId;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.ObraCodigo, 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.ObraCodigo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.ObraEjercicio, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.ObraEjercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.ObraNombre, 11, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.ObraNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.ObraDescripcion, 12, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.ObraDescripcion;
			// 2147483647 is Int32.MaxValue, used for obra_descripcion, which esDefault maps to the
			// text type; Firma below uses the same value for its image type.
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.TipoCalle, 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.TipoCalle;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.Apartado, 14, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.Apartado;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.IdApartado, 15, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.IdApartado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.Cp, 16, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.Cp;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.LocalidadNombre, 17, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.LocalidadNombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.ProvinciaNombre, 18, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.ProvinciaNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.IdEmp, 19, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.IdEmp;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.CodigoEmp, 20, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.CodigoEmp;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.NombreEmp, 21, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.NombreEmp;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.OtraLocalidad, 22, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.OtraLocalidad;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.Calle, 23, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.Calle;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.Estado, 24, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.Estado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
				
			// EstadoNombre keeps the default IsNullable and a maximum of 10 characters. It is
			// mapped as varchar rather than nvarchar in esDefault.
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.EstadoNombre, 25, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.EstadoNombre;
			c.CharacterMaxLength = 10;			
			c.NumericPrecision = 0;
			this._columns.Add(c);
				
				
			c = new esColumnMetadata(ErpVistaParteTrabajoMetadata.ColumnNames.Firma, 26, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = ErpVistaParteTrabajoMetadata.PropertyNames.Firma;
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
		}
		#endregion
		
		/// <summary>
		/// Reading the static field meta triggers the static initialisers first, so _esDefault has
		/// already built the singleton by the time it is returned.
		/// </summary>
		static public ErpVistaParteTrabajoMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

        /// <summary>
        /// Always false; the only provider map this class registers is esDefault.
        /// </summary>
        public bool MultiProviderMode
        {
            get { return false; }
        }

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

        #region ColumnNames
        /// <summary>
        /// Database column names. These exact strings are the keys used in the esDefault type map,
        /// so a change here must be mirrored there with the same spelling, for example "CP" and
        /// "Parte_id".
        /// </summary>
        public class ColumnNames
        { 
			 		
			public const string ParteId = "Parte_id";
			public const string Fecha = "Fecha";
			public const string Observacion = "observacion";
			public const string Tipo = "tipo";
			public const string ClienteCodigo = "cliente_codigo";
			public const string ClienteNombre = "cliente_nombre";
			public const string ClienteRazonSocial = "cliente_razonSocial";
			public const string Nif = "Nif";
			public const string ObraId = "obra_id";
			public const string ObraCodigo = "obra_Codigo";
			public const string ObraEjercicio = "obra_ejercicio";
			public const string ObraNombre = "obra_nombre";
			public const string ObraDescripcion = "obra_descripcion";
			public const string TipoCalle = "tipo_calle";
			public const string Apartado = "apartado";
			public const string IdApartado = "id_apartado";
			public const string Cp = "CP";
			public const string LocalidadNombre = "localidad_nombre";
			public const string ProvinciaNombre = "provincia_nombre";
			public const string IdEmp = "Id_emp";
			public const string CodigoEmp = "codigo_emp";
			public const string NombreEmp = "Nombre_emp";
			public const string OtraLocalidad = "otra_localidad";
			public const string Calle = "calle";
			public const string Estado = "estado";
			public const string EstadoNombre = "estado_nombre";
			public const string Firma = "firma";
		}
		#endregion	

        #region PropertyNames
        /// <summary>
        /// Entity property names, linked to each column through PropertyName in the constructor.
        /// </summary>
        public class PropertyNames
        {
			 		
			public const string ParteId = "ParteId";
			public const string Fecha = "Fecha";
			public const string Observacion = "Observacion";
			public const string Tipo = "Tipo";
			public const string ClienteCodigo = "ClienteCodigo";
			public const string ClienteNombre = "ClienteNombre";
			public const string ClienteRazonSocial = "ClienteRazonSocial";
			public const string Nif = "Nif";
			public const string ObraId = "ObraId";
			public const string ObraCodigo = "ObraCodigo";
			public const string ObraEjercicio = "ObraEjercicio";
			public const string ObraNombre = "ObraNombre";
			public const string ObraDescripcion = "ObraDescripcion";
			public const string TipoCalle = "TipoCalle";
			public const string Apartado = "Apartado";
			public const string IdApartado = "IdApartado";
			public const string Cp = "Cp";
			public const string LocalidadNombre = "LocalidadNombre";
			public const string ProvinciaNombre = "ProvinciaNombre";
			public const string IdEmp = "IdEmp";
			public const string CodigoEmp = "CodigoEmp";
			public const string NombreEmp = "NombreEmp";
			public const string OtraLocalidad = "OtraLocalidad";
			public const string Calle = "Calle";
			public const string Estado = "Estado";
			public const string EstadoNombre = "EstadoNombre";
			public const string Firma = "Firma";
		}
		#endregion	

		/// <summary>
		/// Looks the name up in the static delegate table and invokes it. A name that was never
		/// registered makes the Dictionary indexer throw KeyNotFoundException. Null is returned
		/// only when the stored delegate is itself null.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		/// <summary>
		/// Static initialiser that builds the metadata singleton and registers the esDefault map.
		/// It relies on meta and mapDelegates, declared at the end of the class, having no
		/// initialisers of their own. Static initialisers run in textual order, so an initialiser
		/// added to either field would run afterwards and overwrite what this method set.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private int RegisterDelegateesDefault()
		{
            // This is only executed once per the life of the application
			lock (typeof(ErpVistaParteTrabajoMetadata))
			{
                if (ErpVistaParteTrabajoMetadata.mapDelegates == null)
                {
                    ErpVistaParteTrabajoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
                if (ErpVistaParteTrabajoMetadata.meta == null)
                {
                    ErpVistaParteTrabajoMetadata.meta = new ErpVistaParteTrabajoMetadata();
                }

                // Binds the delegate to the singleton, registers it, and calls it once so the
                // provider metadata is built now rather than on the first lookup. Dictionary.Add
                // throws on a duplicate key, so this block must run only once per type
                // initialisation.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
			}
			// The returned 0 only gives _esDefault a value; nothing in this class reads it.
			return 0;
		}		
				
        /// <summary>
        /// Builds the provider-specific map once and caches it in _providerMetadataMaps; later
        /// calls return the cached object. The check uses mapName, while the store and the return
        /// use the literal "esDefault", which is the name it is registered and called under.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				
				
				// Each entry pairs a column name with its database type and .NET type; the keys
				// must match ColumnNames.
				meta.AddTypeMap("Parte_id", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
				
				meta.AddTypeMap("observacion", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("tipo", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("cliente_codigo", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("cliente_nombre", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("cliente_razonSocial", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("Nif", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("obra_id", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("obra_Codigo", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("obra_ejercicio", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("obra_nombre", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("obra_descripcion", new esTypeMap("text", "System.String"));
				
				meta.AddTypeMap("tipo_calle", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("apartado", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("id_apartado", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("CP", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("localidad_nombre", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("provincia_nombre", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("Id_emp", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("codigo_emp", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("Nombre_emp", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("otra_localidad", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("calle", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("estado", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("estado_nombre", new esTypeMap("varchar", "System.String"));
				
				meta.AddTypeMap("firma", new esTypeMap("image", "System.Byte[]"));
				

				
				// Source and Destination both name ERP_VISTA_PARTE_TRABAJO, so reads and writes
				// target the same object.
				meta.Source = "ERP_VISTA_PARTE_TRABAJO";
				meta.Destination = "ERP_VISTA_PARTE_TRABAJO";
				
				// Stored procedures for insert, update, delete and the load paths; LoadAll above
				// uses the stored-procedure access type.
				meta.spInsert = "proc_ERP_VISTA_PARTE_TRABAJOInsert";				
				meta.spUpdate = "proc_ERP_VISTA_PARTE_TRABAJOUpdate";		
				meta.spDelete = "proc_ERP_VISTA_PARTE_TRABAJODelete";
				meta.spLoadAll = "proc_ERP_VISTA_PARTE_TRABAJOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_PARTE_TRABAJOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		
		static private ErpVistaParteTrabajoMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

    }
}
