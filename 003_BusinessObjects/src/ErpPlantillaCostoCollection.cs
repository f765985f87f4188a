using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	/// <summary>
	/// Collection of cost templates, with typed enumeration and lookup.
	/// </summary>
	[Serializable]
	[XmlType("ErpPlantillaCostoCollection")]
	public class ErpPlantillaCostoCollection : esErpPlantillaCostoCollection, IEnumerable<ErpPlantillaCosto>
	{	
		/// <summary>
		/// Constructs a new object.
		/// </summary>
		public ErpPlantillaCostoCollection()
		{
		}
		
		/// <summary>
		/// Casting operator to easily convert to a List<ErpPlantillaCosto>
		/// </summary>
		public static implicit operator List<ErpPlantillaCosto>(ErpPlantillaCostoCollection coll)
		{
			List<ErpPlantillaCosto> list = new List<ErpPlantillaCosto>();
			
			// Enumerates through the typed IEnumerable, so each element arrives as
			// ErpPlantillaCosto.
			foreach (ErpPlantillaCosto emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}

		#region Housekeeping methods
		override protected IMetadata Meta
		{
			get { return ErpPlantillaCostoMetadata.Meta(); }
		}
		#endregion
	
        /// <summary>
        /// Query Factory for ErpPlantillaCosto.
        /// </summary>
        private ErpPlantillaCostoQuery query;
		override protected esDynamicQuery GetDynamicQuery()
		{
			// The query is built once and reused until QueryReset.
			if (this.query == null)
            {
                this.query = new ErpPlantillaCostoQuery();
                base.InitQuery(this.query);
            }
			return this.query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPlantillaCosto(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpPlantillaCosto();
		}
		 
		[BrowsableAttribute( false )]
		public ErpPlantillaCostoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPlantillaCostoQuery();
					base.InitQuery(this.query);
				}

				 
				return this.query;
			}
		}

        /// <summary>
        /// Resets the Query Factory so next time then new query is accessed a new Query will be created.  
        /// This is used if you want to use multiple different Queries on an entity.
        /// <seealso cref="Query"/>
        /// </summary>
		public void QueryReset()
		{
            this.query = null;
		}
		
		
		/// <summary>
		/// Loads the current collection from the database using the query provided.
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public bool Load(ErpPlantillaCostoQuery query)
		{
			// The given query replaces any earlier one and becomes Query for later calls.
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Adds a new entity.
		/// </summary>
		/// <returns>ErpPlantillaCosto</returns>
		public ErpPlantillaCosto AddNew()
		{
			return base.AddNewEntity() as ErpPlantillaCosto;
		}
		
		IEnumerator<ErpPlantillaCosto> IEnumerable<ErpPlantillaCosto>.GetEnumerator()
		{
			// The count is read once, so entities added while enumerating are not yielded.
			int count = this.Count;
			for (int i = 0; i < count; i++)
			{
				yield return this[i] as ErpPlantillaCosto;
			}
        }

		/// <summary>
		/// Finds an ErpPlantillaCosto by its primary key.
		/// </summary>
		/// <param name="pcostoId">pcosto_id</param>
		/// <returns>ErpPlantillaCosto</returns>
		public ErpPlantillaCosto FindByPrimaryKey(int pcostoId)
		{
			return base.FindByPrimaryKey(pcostoId) as ErpPlantillaCosto;
		}
	}
}
