/*
 * Typed collection of ErpInmoCargosMaquinaria entities built on the generated base collection.
 * Rows loaded through the shared query field become entities through CreateEntityForCollection,
 * and new entities come from AddNew through CreateEntity. The typed enumerator and the implicit
 * List conversion let callers use the collection as a sequence of ErpInmoCargosMaquinaria.
 */
namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.ComponentModel;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	using System.Xml.Serialization;

	[Serializable]
	[XmlType( "ErpInmoCargosMaquinariaCollection" )]
	public class ErpInmoCargosMaquinariaCollection : esErpInmoCargosMaquinariaCollection, IEnumerable<ErpInmoCargosMaquinaria>
	{
		public ErpInmoCargosMaquinariaCollection()
		{

		}

		/// <summary>
		/// Copies the current entities into a new list in enumeration order. Adding to or removing
		/// from the collection later leaves the list's membership unchanged.
		/// </summary>
		public static implicit operator List<ErpInmoCargosMaquinaria>( ErpInmoCargosMaquinariaCollection coll )
		{
			List<ErpInmoCargosMaquinaria> list = new List<ErpInmoCargosMaquinaria>();

			foreach( ErpInmoCargosMaquinaria emp in (IEnumerable<ErpInmoCargosMaquinaria>)coll )
			{
				list.Add( emp );
			}

			return list;
		}

		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return ErpInmoCargosMaquinariaMetadata.Meta();
			}
		}

		private ErpInmoCargosMaquinariaQuery query;

		/// <summary>
		/// Creates and wires the query on first use and reuses it after that; the Query property
		/// returns the same field.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if( this.query == null )
			{
				this.query = new ErpInmoCargosMaquinariaQuery();
				this.InitQuery( query );
			}

			return this.query;
		}

		/// <summary>
		/// Each loaded DataRow becomes one entity that wraps that row.
		/// </summary>
		protected override esEntity CreateEntityForCollection( DataRow row )
		{
			return new ErpInmoCargosMaquinaria( row );
		}

		protected override esEntity CreateEntity()
		{
			return new ErpInmoCargosMaquinaria();
		}

		[BrowsableAttribute(false)]
		public ErpInmoCargosMaquinariaQuery Query
		{
			get
			{
			
					if( this.query == null )
					{
						this.query = new ErpInmoCargosMaquinariaQuery();
						InitQuery( this.query );
					}
					
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load( ErpInmoCargosMaquinariaQuery query )
		{
			this.query = query;
			this.InitQuery( this.query );
			return this.Query.Load();
		}
		#endregion

		#region Helper Methods
		/// <summary>
		/// The base adds the entity, and CreateEntity is the factory that makes it an
		/// ErpInmoCargosMaquinaria, so the cast matches.
		/// </summary>
		public ErpInmoCargosMaquinaria AddNew()
		{
            ErpInmoCargosMaquinaria entity = base.AddNewEntity() as ErpInmoCargosMaquinaria;

			return entity;
		}
		
		/// <summary>
		/// Looks up the Id key through the base collection and returns the match typed.
		/// </summary>
		public ErpInmoCargosMaquinaria FindByPrimaryKey( int id )
		{
			return base.FindByPrimaryKey(id) as ErpInmoCargosMaquinaria;
		}

		#endregion
		
		#region IEnumerable<ErpInmoCargosMaquinaria> Members
		
		/// <summary>
		/// Wraps the base's non-generic enumerator and casts each item as it is yielded, so
		/// iteration is lazy and follows the base order.
		/// </summary>
		IEnumerator<ErpInmoCargosMaquinaria> IEnumerable<ErpInmoCargosMaquinaria>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator i = enumer.GetEnumerator();
			
			while (i.MoveNext())
			{
				yield return i.Current as ErpInmoCargosMaquinaria;
			}
		}
		#endregion
	}
}
