/*
 * Holds a loaded set of ErpBorradorRecibidasVerifactu entities and defines the concrete query type
 * used to fill it. The collection keeps one query object in its query field. GetDynamicQuery or
 * Query creates it lazily, Load replaces it and QueryReset drops it, so conditions set through
 * Query accumulate until a reset. Loaded rows become entities through CreateEntityForCollection,
 * and the typed enumerator and implicit List conversion expose them without casting.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[XmlType("ErpBorradorRecibidasVerifactuCollection")]
	[Serializable]
	public class ErpBorradorRecibidasVerifactuCollection : esErpBorradorRecibidasVerifactuCollection, System.Collections.Generic.IEnumerable<ErpBorradorRecibidasVerifactu>
	{
		public ErpBorradorRecibidasVerifactuCollection()
		{

		}
		
		/// <summary>
		/// Copies entity references into a new List in enumeration order; an empty collection
		/// yields an empty list.
		/// </summary>
		public static implicit operator System.Collections.Generic.List<ErpBorradorRecibidasVerifactu>(ErpBorradorRecibidasVerifactuCollection coll)
		{
			System.Collections.Generic.List<ErpBorradorRecibidasVerifactu> list = new System.Collections.Generic.List<ErpBorradorRecibidasVerifactu>();
			
			foreach (ErpBorradorRecibidasVerifactu emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
			


		#region IEnumerable<ErpBorradorRecibidasVerifactu> Members

		/// <summary>
		/// Wraps the base class's non-generic enumerator. The 'as' cast turns any element of
		/// another type into null instead of throwing.
		/// </summary>
		System.Collections.Generic.IEnumerator<ErpBorradorRecibidasVerifactu> System.Collections.Generic.IEnumerable<ErpBorradorRecibidasVerifactu>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while(iterator.MoveNext())
				yield return (iterator.Current as ErpBorradorRecibidasVerifactu);
		}
		#endregion

		#region Housekeeping methods
		
		override protected IMetadata Meta
		{
			get { return ErpBorradorRecibidasVerifactuMetadata.Meta(); }
		}

		/// <summary>
		/// Returns a new type-safe DynamicQuery object.
		/// </summary>
		/// <returns>An object of type <see cref="ErpBorradorRecibidasVerifactuQuery"/></returns>
		override protected esDynamicQuery GetDynamicQuery()
		{
			// Lazy creation here and in Query uses the same field, so both return the same object
			// until QueryReset clears it.
			if (this.query == null)
			{
				this.query = new ErpBorradorRecibidasVerifactuQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		/// <summary>
		/// Returns a new EntitySpaces class.
		/// </summary>
		/// <returns>An object of type <see cref="esEntity"/></returns>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpBorradorRecibidasVerifactu(row);
		}
		
		/// <summary>
		/// Returns a new EntitySpaces class.
		/// </summary>
		override protected esEntity CreateEntity()
		{
			return new ErpBorradorRecibidasVerifactu();
		}
		
		
		#endregion
		

		#region [ DynamicQuery & hssqlQuery Factory Methods ]

		#region [ DynamicQuery ]
		[Browsable(false)]
		public ErpBorradorRecibidasVerifactuQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpBorradorRecibidasVerifactuQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		

		public bool Load(ErpBorradorRecibidasVerifactuQuery query)
		{
			// The query is stored before InitQuery, so the following this.Query read finds the
			// field non-null and loads the passed query rather than creating a new one.
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
		ErpBorradorRecibidasVerifactuQuery query;
		#endregion
				
		#endregion
		
		#region Public Methods

		public ErpBorradorRecibidasVerifactu AddNew()
		{
			ErpBorradorRecibidasVerifactu entity = base.AddNewEntity() as ErpBorradorRecibidasVerifactu;
			
			return entity;
		}

		/// <summary>
		/// Arguments reach the base lookup in key order, idusuario then idFactura. The 'as' cast
		/// gives null when the base returns nothing of this type.
		/// </summary>
		public ErpBorradorRecibidasVerifactu FindByPrimaryKey(Int32 idusuario, Int32 idFactura)
		{
			return base.FindByPrimaryKey(idusuario, idFactura) as ErpBorradorRecibidasVerifactu;
		}


		#endregion
		
	}



	[Serializable]
	public class ErpBorradorRecibidasVerifactuQuery : esErpBorradorRecibidasVerifactuQuery
	{
		public ErpBorradorRecibidasVerifactuQuery()
		{

		}		
		
		public ErpBorradorRecibidasVerifactuQuery(string joinAlias)
		{
			// Setting es.JoinAlias lets this query act as a named source when it is joined with
			// another query.
			this.es.JoinAlias = joinAlias;
		}
	}
}
