/*
 * Collection of ErpVistaVales entities. It keeps its own lazily cached ErpVistaValesQuery and
 * builds ErpVistaVales objects for loaded rows through its factory overrides. It also exposes its
 * members as a typed sequence. Query, GetDynamicQuery and Load each bind the query to this
 * collection with InitQuery before it is used, so loaded data lands here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaValesCollection")]
	public class ErpVistaValesCollection : esErpVistaValesCollection, IEnumerable<ErpVistaVales>
	{
		public ErpVistaValesCollection()
		{
		}
	
		/// <summary>
		/// Copies the member references into a new List. A null collection throws
		/// NullReferenceException from the foreach.
		/// </summary>
		public static implicit operator List<ErpVistaVales>(ErpVistaValesCollection coll)
		{
			List<ErpVistaVales> list = new List<ErpVistaVales>();
			
			foreach (ErpVistaVales rec in coll)
			{
				list.Add(rec);
			}
			
			return list;
		}

		protected override IMetadata Meta 
		{ 
			get { return ErpVistaValesMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaValesQuery();
				this.InitQuery(query);
			}
			return (esDynamicQuery)this.query;
		}
		
		/// <summary>
		/// Each row the base loads is wrapped in an ErpVistaVales through this factory.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaVales(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpVistaVales();
		}
		
		
		///<summary>
		/// Loads all rows of the view with dynamic SQL
		///</summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}

		[BrowsableAttribute( false )]
		public ErpVistaValesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaValesQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}


		public bool Load(ErpVistaValesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		
		
		public ErpVistaVales AddNew()
		{
			ErpVistaVales entity = base.AddNewEntity() as ErpVistaVales;
			
			return entity;
		}
		
		#region IEnumerable<ErpVistaVales> Members

		IEnumerator<ErpVistaVales> IEnumerable<ErpVistaVales>.GetEnumerator()
		{
			// Casting to the non-generic IEnumerable makes foreach use the base enumerator rather
			// than re-entering this method. Each element is cast, so a member of another type
			// would throw InvalidCastException.
			IEnumerable enumer = (IEnumerable)this;
        	foreach(ErpVistaVales entity in enumer)
        		yield return entity;
		}

		#endregion

		private ErpVistaValesQuery query;
	}
}
