using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]	
	[XmlType("ErpConfiguracionInformesFormularioCollection")]
	public partial class ErpConfiguracionInformesFormularioCollection : esErpConfiguracionInformesFormularioCollection, IEnumerable<ErpConfiguracionInformesFormulario>
	{
		public ErpConfiguracionInformesFormularioCollection()
		{
	
		}
		
		/// <summary>
		/// Copies the entities into a new list; later changes to the list do not change the
		/// collection.
		/// </summary>
		public static implicit operator List<ErpConfiguracionInformesFormulario>(ErpConfiguracionInformesFormularioCollection coll)
		{
			List<ErpConfiguracionInformesFormulario> list = new List<ErpConfiguracionInformesFormulario>();
			
			foreach (ErpConfiguracionInformesFormulario emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
			
		protected override IMetadata Meta
		{
			get
			{
				return ErpConfiguracionInformesFormularioMetadata.Meta();
			}
		}
		#region Dynamic
		/// <summary>
		/// Shares the same cached query field as the Query property, so both see the same
		/// conditions.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpConfiguracionInformesFormularioQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		#endregion
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpConfiguracionInformesFormulario(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpConfiguracionInformesFormulario();
		}
		
		
		#region Query Logic
		[BrowsableAttribute(false)]
		public ErpConfiguracionInformesFormularioQuery Query
		{
			get
			{
				if(query == null) 
				{
					query = new ErpConfiguracionInformesFormularioQuery();
					InitQuery(query);
				}
				return (ErpConfiguracionInformesFormularioQuery)query;
			}
		}
		
		/// <summary>
		/// Resets the query object to get fresh data on the next load.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}
		
		
		/// <summary>
		/// Loads a collection of ErpConfiguracionInformesFormulario objects from the database using 
		/// an instance of a <see cref="ErpConfiguracionInformesFormularioQuery"/> object
		/// </summary>
		/// <param name="query">an instance of a <see cref="ErpConfiguracionInformesFormularioQuery"/> object</param>
		/// <returns>Returns true if the queryItem is successfully loaded, false if the the record is not found.</returns>
		public bool Load(ErpConfiguracionInformesFormularioQuery query)
		{
			// The passed query becomes the cached one and is wired to this collection's loader and
			// connection before it loads.
			this.query = query; 
			InitQuery(query);
			// If our OnQueryLoaded returned true, then we loaded data.
			return Query.Load();
		}

		private ErpConfiguracionInformesFormularioQuery query;
	
		#endregion
		
		/// <summary>
		/// Adds a new row to the collection and returns it as a typed entity.
		/// </summary>
		public ErpConfiguracionInformesFormulario AddNew()
		{
			ErpConfiguracionInformesFormulario entity = base.AddNewEntity() as ErpConfiguracionInformesFormulario;
			
			return entity;
		}		
		
		/// <summary>
		/// Searches only the rows already loaded in memory, by the id key, and returns null when no
		/// entity matches.
		/// </summary>
		public ErpConfiguracionInformesFormulario FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpConfiguracionInformesFormulario;
		}

		#region IEnumerable<ErpConfiguracionInformesFormulario> Members

		/// <summary>
		/// Typed enumeration over the non-generic enumerator; an item of another type would come
		/// through as null.
		/// </summary>
		IEnumerator<ErpConfiguracionInformesFormulario> IEnumerable<ErpConfiguracionInformesFormulario>.GetEnumerator()
		{
			IEnumerable enumer = this;
			IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpConfiguracionInformesFormulario;
			}
		}

		#endregion
	}
}
