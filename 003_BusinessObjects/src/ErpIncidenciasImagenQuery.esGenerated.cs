/*
 * Provides the typed query and collection for the ERP_INCIDENCIAS_IMAGEN table.
 * esErpIncidenciasImagenQuery exposes one query item per column for building Where clauses, and
 * ErpIncidenciasImagenQuery adds the constructors. ErpIncidenciasImagenCollection keeps one query
 * object, created lazily and shared by GetDynamicQuery and the Query property. Load swaps in a
 * caller's query, hooks it up with InitQuery and runs it. Both classes resolve table metadata
 * through ErpIncidenciasImagenMetadata.Meta().
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_INCIDENCIAS_IMAGEN' table
	/// </summary>

	[Serializable]
	public abstract class esErpIncidenciasImagenQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				// Points the query at the shared table metadata, which supplies table and column
				// information.
				return ErpIncidenciasImagenMetadata.Meta();
			}
		}
		
		public esQueryItem ImagenId
		{
			get
			{
				// Each access builds a fresh item bound to this query, so an expression such as
				// Query.ImagenIncidenciafk == id yields a condition on that column.
				return new esQueryItem(this, ErpIncidenciasImagenMetadata.ColumnNames.ImagenId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem ImagenIncidenciafk
		{
			get
			{
				return new esQueryItem(this, ErpIncidenciasImagenMetadata.ColumnNames.ImagenIncidenciafk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem ImagenFoto
		{
			get
			{
				// Typed as a byte array to match the image column in the metadata.
				return new esQueryItem(this, ErpIncidenciasImagenMetadata.ColumnNames.ImagenFoto, esSystemType.ByteArray);
			}
		} 
		
		public esQueryItem ImagenPartefk
		{
			get
			{
				return new esQueryItem(this, ErpIncidenciasImagenMetadata.ColumnNames.ImagenPartefk, esSystemType.Int32);
			}
		} 
		
	}



	[Serializable]
	[System.Xml.Serialization.XmlType("ErpIncidenciasImagenCollection")]
	public class ErpIncidenciasImagenCollection : esErpIncidenciasImagenCollection, System.Collections.Generic.IEnumerable<ErpIncidenciasImagen>
	{
		public ErpIncidenciasImagenCollection()
		{

		}

		/// <summary>
		/// Copies the entities into a new List by enumerating the collection, so later changes to
		/// the list do not touch the collection.
		/// </summary>
		public static implicit operator System.Collections.Generic.List<ErpIncidenciasImagen>(ErpIncidenciasImagenCollection coll)
		{
			System.Collections.Generic.List<ErpIncidenciasImagen> list = new System.Collections.Generic.List<ErpIncidenciasImagen>();
			
			foreach (ErpIncidenciasImagen emp in coll)
				list.Add(emp);
				
			return list;
		}
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpIncidenciasImagenMetadata.Meta();
			}
		}
		
		
		
		/// <summary>
		/// Shares the query field with the Query property: whichever runs first creates and
		/// initializes the object, and both return that same object afterwards.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpIncidenciasImagenQuery();
			    this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Wraps each loaded DataRow as a typed entity while the collection is populated.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpIncidenciasImagen(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpIncidenciasImagen();
		}
		
		
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpIncidenciasImagenQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpIncidenciasImagenQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the current query so the next access to Query starts fresh, without earlier Where
		/// clauses.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces any existing query with the given one and wires it with InitQuery; this.Query
		/// then returns that same object because the field is already set.
		/// </summary>
		public bool Load(ErpIncidenciasImagenQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
				
		

		public ErpIncidenciasImagen AddNew()
		{
			ErpIncidenciasImagen entity = base.AddNewEntity() as ErpIncidenciasImagen;
			
			return entity;
		}

		/// <summary>
		/// The base result is cast with as, so anything that is not an ErpIncidenciasImagen comes
		/// back as null.
		/// </summary>
		public ErpIncidenciasImagen FindByPrimaryKey(System.Int32 imagenId)
		{
			return base.FindByPrimaryKey(imagenId) as ErpIncidenciasImagen;
		}



		#region IEnumerable<ErpIncidenciasImagen> Members

		/// <summary>
		/// Adapts the non-generic enumerator to the generic interface; each item is cast with as,
		/// so a non-matching item yields null instead of throwing.
		/// </summary>
		System.Collections.Generic.IEnumerator<ErpIncidenciasImagen> System.Collections.Generic.IEnumerable<ErpIncidenciasImagen>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			    yield return iterator.Current as ErpIncidenciasImagen;
		}

		#endregion
		
		/// <summary>
		/// Null until Query, GetDynamicQuery or Load sets it, and null again after QueryReset.
		/// </summary>
		private ErpIncidenciasImagenQuery query;
	}


	/// <summary>
	/// Encapsulates the 'ERP_INCIDENCIAS_IMAGEN' table
	/// </summary>

	[Serializable]
	public class ErpIncidenciasImagenQuery : esErpIncidenciasImagenQuery
	{
		public ErpIncidenciasImagenQuery()
		{

		}		
		
		/// <summary>
		/// The alias names this table when the query is joined with others.
		/// </summary>
		public ErpIncidenciasImagenQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}

}
