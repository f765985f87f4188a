/*
 * Defines an EntitySpaces entity, its dynamic query and its collection for LogErpAlbaranProveedor
 * rows, all taking column and type information from LogErpAlbaranProveedorMetadata. On the first
 * read of its related collection, the entity loads its child LogErpAlbProvLineas rows whose
 * IdLogfk equals the entity's Id. It also registers that collection to be saved after the parent,
 * and ApplyPostSaveKeys then copies the parent's Id into IdLogfk of each newly added child. The
 * entity and the collection each cache one LogErpAlbaranProveedorQuery, which is created on demand
 * through InitQuery, replaced by Load and dropped by QueryReset. The abstract query class gives
 * one typed esQueryItem per column for building query expressions.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;

namespace BusinessObjects
{
	/// <summary>
	/// Single-row entity whose scalar columns come from esLogErpAlbaranProveedor; this class adds
	/// the child-line relation, key propagation on save and the cached query.
	/// </summary>
	[Serializable]
	public class LogErpAlbaranProveedor : esLogErpAlbaranProveedor
	{
		/// <summary>
		/// Child lines cache: null until the related-collection getter first runs, and null again
		/// after the setter is given null; while non-null it is registered for post-save under the
		/// property's name.
		/// </summary>
		private LogErpAlbProvLineasCollection _LogErpAlbProvLineasCollectionByIdLogfk;
		/// <summary>
		/// One query instance shared by Query, GetDynamicQuery and Load, so Where clauses added
		/// through one are seen by the others until QueryReset clears it.
		/// </summary>
		private LogErpAlbaranProveedorQuery query;
		#region Related Entities

		/// <summary>
		/// Represents the collection of LogErpAlbProvLineasCollectionByIdLogfk for this entity.
		/// One to Many
		/// A LogErpAlbaranProveedor has Many LogErpAlbProvLineasCollection.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public LogErpAlbProvLineasCollection LogErpAlbProvLineasCollectionByIdLogfk
		{
			// Builds and loads the child collection only once; later reads return the same cached
			// object and do not reload, even if the database rows have changed since.
			get
			{
				if(_LogErpAlbProvLineasCollectionByIdLogfk == null)
				{
					_LogErpAlbProvLineasCollectionByIdLogfk = new LogErpAlbProvLineasCollection();
					// Copies this entity's connection name so the children are read and written
					// through the same connection as the parent.
					_LogErpAlbProvLineasCollectionByIdLogfk.es.Connection.Name = this.es.Connection.Name;

					// Registers the children under the key
					// "LogErpAlbProvLineasCollectionByIdLogfk" so they take part in the parent's
					// save; the setter removes them with this same key, so the two strings must
					// match.
					this.SetPostSave("LogErpAlbProvLineasCollectionByIdLogfk", _LogErpAlbProvLineasCollectionByIdLogfk);

					// 'Where' clause and fkDictionary
					if(this.Id != null)
					{
						// Runs only when Id is not null. For example, Id 42 loads every line with
						// IdLogfk 42. For an unsaved entity with a null Id, nothing is queried and
						// the collection starts empty; lines added to it get their IdLogfk later
						// from ApplyPostSaveKeys.
						_LogErpAlbProvLineasCollectionByIdLogfk.Query.Where(_LogErpAlbProvLineasCollectionByIdLogfk.Query.IdLogfk == this.Id);
						// Loads right away, so the first read costs a database round trip. The fks
						// entry after it records IdLogfk = Id for the collection's own foreign-key
						// handling.
						_LogErpAlbProvLineasCollectionByIdLogfk.Query.Load();

						// Auto-hookup Foreign Keys
						_LogErpAlbProvLineasCollectionByIdLogfk.fks.Add(LogErpAlbProvLineasMetadata.ColumnNames.IdLogfk, this.Id);
					}
				}

				return _LogErpAlbProvLineasCollectionByIdLogfk;
			}

			// Accepts only null and is used to drop the cached children, so the next read rebuilds
			// and reloads them; any non-null value throws.
			set
			{
				if (value != null) throw new Exception("'value' Must be null");

				// If nothing is cached, there is no post-save registration to remove, so setting
				// null is then a no-op.
				if (_LogErpAlbProvLineasCollectionByIdLogfk != null)
				{
					this.RemovePostSave("LogErpAlbProvLineasCollectionByIdLogfk");
					_LogErpAlbProvLineasCollectionByIdLogfk = null;
				}
			}
		}

		/// <summary>
		/// Gives one hierarchical property, the child-line collection, with a new
		/// LogErpAlbProvLineas as the prototype that describes the item type.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "LogErpAlbProvLineasCollectionByIdLogfk", typeof(LogErpAlbProvLineasCollection), new LogErpAlbProvLineas()));
			
			return props;
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Empty because this entity has no parent whose key must be copied in before its own save.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}

		/// <summary>
		/// Runs after the parent has saved, so this.Id holds the parent's key by then. Only
		/// children whose es.IsAdded is true get IdLogfk set; existing children keep their value.
		/// If the collection was never read, the field is null and nothing is done.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(_LogErpAlbProvLineasCollectionByIdLogfk != null)
			{
				foreach(LogErpAlbProvLineas obj in _LogErpAlbProvLineasCollectionByIdLogfk)
				{
					if(obj.es.IsAdded)
					{
						obj.IdLogfk = this.Id;
					}
				}
			}
		}

		/// <summary>
		/// Left empty; no keys are applied at this step.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion

		#region Constructors
		public LogErpAlbaranProveedor()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow; the collection's CreateEntityForCollection uses this to build
		/// one entity per loaded row.
		/// </summary>
		public LogErpAlbaranProveedor(DataRow row) : base(row)
		{
		}
		#endregion

		/// <summary>
		/// Column names, types and table mapping come from the shared metadata object, the same one
		/// used by the query and collection classes below.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return LogErpAlbaranProveedorMetadata.Meta(); }
		}

		/// <summary>
		/// Same lazy creation as the Query property, so both always hand back one shared instance.
		/// </summary>
		protected override esLogErpAlbaranProveedorQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new LogErpAlbaranProveedorQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public LogErpAlbaranProveedorQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new LogErpAlbaranProveedorQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Drops the cached query; the next access creates a fresh one, and Where clauses built
		/// before are lost.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
				
		/// <summary>
		/// Replaces the cached query with the caller's, binds it to this entity through InitQuery,
		/// then runs it; the Query getter returns that same instance because the field is no longer
		/// null. The result is whatever Load reports.
		/// </summary>
		public bool Load(LogErpAlbaranProveedorQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	}
	
	#region LogErpAlbaranProveedorQuery
	
	/// <summary>
	/// Column accessors for building queries: each property returns a new esQueryItem naming one
	/// metadata column and its esSystemType. Expressions such as Query.IdLogfk == this.Id in the
	/// entity are built from items like these.
	/// </summary>
	[Serializable]
	abstract public class esLogErpAlbaranProveedorQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get { return LogErpAlbaranProveedorMetadata.Meta(); }
		}

		/// <summary>
		/// Int32 key column; it matches the Int32 parameter of the collection's FindByPrimaryKey.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.Id, esSystemType.Int32); }
		}

		public esQueryItem FechaRegistro
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.FechaRegistro, esSystemType.DateTime); }
		}

		public esQueryItem Operacion
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.Operacion, esSystemType.String); }
		}

		public esQueryItem AlbProveedorId
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorId, esSystemType.Int32); }
		}

		public esQueryItem AlbProveedorNum
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorNum, esSystemType.Int32); }
		}

		public esQueryItem AlbProveedorSerie
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorSerie, esSystemType.String); }
		}

		public esQueryItem AlbProveedorFCreacion
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorFCreacion, esSystemType.DateTime); }
		}

		public esQueryItem AlbProveedorFecha
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorFecha, esSystemType.DateTime); }
		}

		public esQueryItem AlbProveedorCodProveedor
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorCodProveedor, esSystemType.String); }
		}

		public esQueryItem AlbProveedorFechaMod
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorFechaMod, esSystemType.DateTime); }
		}

		public esQueryItem AlbProveedorActivo
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorActivo, esSystemType.Int16); }
		}

		public esQueryItem AlbProveedorBaseImp
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorBaseImp, esSystemType.Decimal); }
		}

		public esQueryItem AlbProveedorIVA
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorIVA, esSystemType.Decimal); }
		}

		public esQueryItem AlbProveedorImporte
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorImporte, esSystemType.Decimal); }
		}

		public esQueryItem AlbProveedorNumAlbProveedor
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorNumAlbProveedor, esSystemType.String); }
		}

		public esQueryItem AlbProveedorEjercicio
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorEjercicio, esSystemType.String); }
		}

		public esQueryItem AlbProveedorRowVersion
		{
			// Typed as ByteArray, so comparisons on this item work with byte arrays rather than
			// numbers or strings.
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorRowVersion, esSystemType.ByteArray); }
		}

		public esQueryItem AlbProveedorPeriodo
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorPeriodo, esSystemType.String); }
		}

		public esQueryItem AlbProveedorUserAlta
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorUserAlta, esSystemType.String); }
		}

		public esQueryItem AlbProveedorUserMod
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorUserMod, esSystemType.String); }
		}

		public esQueryItem AlbProveedorProvdescuento
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorProvdescuento, esSystemType.Decimal); }
		}

		public esQueryItem AlbProveedorProvnombre
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorProvnombre, esSystemType.String); }
		}

		public esQueryItem AlbProveedorProvrazonSocial
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorProvrazonSocial, esSystemType.String); }
		}

		public esQueryItem AlbProveedorProvtipoIdentificacion
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorProvtipoIdentificacion, esSystemType.Int32); }
		}

		public esQueryItem AlbProveedorProvidentificacionFiscal
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorProvidentificacionFiscal, esSystemType.String); }
		}

		public esQueryItem AlbProveedorProvtipoCalle
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorProvtipoCalle, esSystemType.Int32); }
		}

		public esQueryItem AlbProveedorProvcalle
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorProvcalle, esSystemType.String); }
		}

		public esQueryItem AlbProveedorProvlocalidad
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorProvlocalidad, esSystemType.String); }
		}

		public esQueryItem AlbProveedorProvprovincia
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorProvprovincia, esSystemType.String); }
		}

		public esQueryItem AlbProveedorProvpais
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorProvpais, esSystemType.String); }
		}

		public esQueryItem AlbProveedorProvoLocalidad
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorProvoLocalidad, esSystemType.String); }
		}

		public esQueryItem AlbProveedorProvcodPostal
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorProvcodPostal, esSystemType.String); }
		}

		public esQueryItem AlbProveedorProvemail
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorProvemail, esSystemType.String); }
		}

		public esQueryItem AlbProveedorProvtelefono1
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorProvtelefono1, esSystemType.String); }
		}

		public esQueryItem AlbProveedorProvbanco
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorProvbanco, esSystemType.String); }
		}

		public esQueryItem AlbProveedorRE
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorRE, esSystemType.Decimal); }
		}

		public esQueryItem AlbProveedorStatusFacturado
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorStatusFacturado, esSystemType.Int32); }
		}

		public esQueryItem AlbProveedorFactProveedor
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorFactProveedor, esSystemType.String); }
		}

		public esQueryItem AlbProveedorFechaFactura
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorFechaFactura, esSystemType.DateTime); }
		}

		public esQueryItem AlbProveedorUserFactura
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorUserFactura, esSystemType.String); }
		}

		public esQueryItem AlbProveedorFechaUserFactura
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorFechaUserFactura, esSystemType.DateTime); }
		}

		public esQueryItem AlbProveedorFVencimiento
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorFVencimiento, esSystemType.DateTime); }
		}

		public esQueryItem AlbProveedorFpago
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorFpago, esSystemType.Int32); }
		}

		public esQueryItem AlbProveedorPorcDcto
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorPorcDcto, esSystemType.Decimal); }
		}

		public esQueryItem AlbProveedorPortes
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorPortes, esSystemType.Decimal); }
		}

		public esQueryItem AlbProveedorPagado
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorPagado, esSystemType.Boolean); }
		}

		public esQueryItem AlbProveedorProvCondPago
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorProvCondPago, esSystemType.Int32); }
		}

		public esQueryItem AlbProveedorProvBancoCodigo
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorProvBancoCodigo, esSystemType.String); }
		}

		public esQueryItem AlbProveedorProvBancoOficina
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorProvBancoOficina, esSystemType.String); }
		}

		public esQueryItem AlbProveedorProvBancoDC
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorProvBancoDC, esSystemType.String); }
		}

		public esQueryItem AlbProveedorProvBancoCuenta
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorProvBancoCuenta, esSystemType.String); }
		}

		public esQueryItem AlbProveedorNumObra
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorNumObra, esSystemType.Int32); }
		}

		public esQueryItem AlbProveedorEjercicioObra
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorEjercicioObra, esSystemType.String); }
		}

		public esQueryItem AlbProveedorAlbGenerado
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorAlbGenerado, esSystemType.Boolean); }
		}

		public esQueryItem AlbProveedorRevisado
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorRevisado, esSystemType.Boolean); }
		}

		public esQueryItem AlbProveedorAplicaRE
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorAplicaRE, esSystemType.Boolean); }
		}

		public esQueryItem CecontaContab
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.CecontaContab, esSystemType.Boolean); }
		}

		public esQueryItem AlbProveedorCodDep
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorCodDep, esSystemType.Int32); }
		}

		public esQueryItem AlbProveedorNombreDep
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorNombreDep, esSystemType.String); }
		}

		public esQueryItem AlbProveedorGastosGestion
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorGastosGestion, esSystemType.Decimal); }
		}

		public esQueryItem AlbProveedorImpGastos
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorImpGastos, esSystemType.Decimal); }
		}

		public esQueryItem AlbProveedorNotaInterna
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorNotaInterna, esSystemType.String); }
		}

		public esQueryItem AlbProveedorIdDepartamento
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbProveedorIdDepartamento, esSystemType.Int32); }
		}

		public esQueryItem AlbproveedorApartadoFk
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbproveedorApartadoFk, esSystemType.Int32); }
		}

		public esQueryItem AlbproveedorContrato
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbproveedorContrato, esSystemType.Int32); }
		}

		public esQueryItem AlbproveedorDeTraspaso
		{
			get { return new esQueryItem(this, LogErpAlbaranProveedorMetadata.ColumnNames.AlbproveedorDeTraspaso, esSystemType.Boolean); }
		}
	

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="esLogErpAlbaranProveedorQuery"/> class.
		/// </summary>
		protected esLogErpAlbaranProveedorQuery()
		{
		}
		#endregion
	}
	
	#endregion
	
	#region LogErpAlbaranProveedorCollection
	
	/// <summary>
	/// Set of LogErpAlbaranProveedor entities with its own cached query. It adds typed access on
	/// top of esLogErpAlbaranProveedorCollection, including a generic enumerator and a conversion
	/// to List.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("LogErpAlbaranProveedorCollection")]
	public class LogErpAlbaranProveedorCollection : esLogErpAlbaranProveedorCollection,System.Collections.Generic.IEnumerable<LogErpAlbaranProveedor>
	{
		private LogErpAlbaranProveedorQuery query;
		public LogErpAlbaranProveedorCollection()
		{
		}
		
		/// <summary>
		/// Copies the current items into a new List, so later changes to the list do not affect the
		/// collection; an empty collection gives an empty list.
		/// </summary>
		public static implicit operator List<LogErpAlbaranProveedor>(LogErpAlbaranProveedorCollection coll)
		{
			List<LogErpAlbaranProveedor> list = new List<LogErpAlbaranProveedor>();
			
			foreach (LogErpAlbaranProveedor emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}

		protected override IMetadata Meta
		{
			get { return LogErpAlbaranProveedorMetadata.Meta(); }
		}


		/// <summary>
		/// Same lazy-created query as the Query property; both always return the one cached
		/// instance.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new LogErpAlbaranProveedorQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		/// <summary>
		/// Called once per loaded DataRow to turn it into a typed entity through the DataRow
		/// constructor.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new LogErpAlbaranProveedor(row);
		}

		/// <summary>
		/// Makes a blank entity with no row; AddNew below goes through the base AddNewEntity.
		/// </summary>
		protected override esEntity CreateEntity()
		{
			return new LogErpAlbaranProveedor();
		}
		

		[System.ComponentModel.Browsable(false)]
		public LogErpAlbaranProveedorQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new LogErpAlbaranProveedorQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}


		/// <summary>
		/// Same flow as the entity's Load: store the caller's query, bind it with InitQuery, then
		/// run it through the Query getter.
		/// </summary>
		public bool Load(LogErpAlbaranProveedorQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#region IEnumerable<LogErpAlbaranProveedor> Members

		/// <summary>
		/// Wraps the non-generic enumerator of the base collection; the "as" cast yields null for
		/// any item that is not a LogErpAlbaranProveedor instead of throwing.
		/// </summary>
		System.Collections.Generic.IEnumerator<LogErpAlbaranProveedor> System.Collections.Generic.IEnumerable<LogErpAlbaranProveedor>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as LogErpAlbaranProveedor;
			}
		}
		
		#endregion

		/// <summary>
		/// The base class creates and adds the entity; the "as" cast returns null if it is not a
		/// LogErpAlbaranProveedor.
		/// </summary>
		public LogErpAlbaranProveedor AddNew()
		{
			LogErpAlbaranProveedor entity = base.AddNewEntity() as LogErpAlbaranProveedor;
			return entity;
		}

		/// <summary>
		/// Forwards to the base lookup by the Int32 key; the "as" cast turns a missing match or a
		/// result of another type into null.
		/// </summary>
		public LogErpAlbaranProveedor FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as LogErpAlbaranProveedor;
		}

	}
	#endregion
	
	#region LogErpAlbaranProveedorQuery
	
	/// <summary>
	/// Concrete query type used by the entity and the collection; the constructor that takes an
	/// alias is meant for using it in joins.
	/// </summary>
	[Serializable]
	public class LogErpAlbaranProveedorQuery : esLogErpAlbaranProveedorQuery
	{
		public LogErpAlbaranProveedorQuery()
		{
		}
		
		/// <summary>
		/// Stores the alias in es.JoinAlias so that this query's columns can be told apart from
		/// those of other queries in the same join.
		/// </summary>
		public LogErpAlbaranProveedorQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	
	#endregion
}
