/*
 * Loads and holds ErpTareasObras entities on top of the EntitySpaces collection base class. Rows
 * come in either through CustomCargaTareas, which runs hand-written SQL text, or through a typed
 * ErpTareasObrasQuery passed to Load or built up through Query. The single query field is created
 * on first use and shared by Query and GetDynamicQuery. Criteria set through one are therefore
 * seen by the other until QueryReset clears the field or Load replaces it.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpTareasObrasCollection")]
	public class ErpTareasObrasCollection : esErpTareasObrasCollection, IEnumerable<ErpTareasObras>
	{
        private ErpTareasObrasQuery query;

        /// <summary>
        /// Carga las tareas de a obra pasada por parametro
        /// </summary>
        /// <param name="obra"></param>
        /// <returns></returns>
        public bool CustomCargaTareas(int obra)
        {
            // The obra number is formatted into the text as an integer. The two left joins bring
            // in the task type description under the alias Descripcion next to tarea_id, so with
            // obra 15 the filter reads where obra_id = 15 and estado<> 2.
            string cmd = String.Format( @"select tipo_tarea_descripcion as Descripcion, tarea_id from ERP_TAREAS_OBRAS 
                left join ERP_obras on obra_id = obra_fk
                left join ERP_TIPO_TAREAS_OBRA on tipo_tarea_fk = tipo_tarea_id
                where obra_id = {0} and estado<> 2", obra);
            return (Load(esQueryType.Text, cmd));
        }		
		
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ErpTareasObrasCollection() : base()
		{	    
		}

		/// <summary>
		/// Quick conversion to List of Objects
		/// </summary>
        public static implicit operator List<ErpTareasObras>(ErpTareasObrasCollection coll)
        {
            List<ErpTareasObras> list = new List<ErpTareasObras>();
            
            // Each entity is added by reference, so the returned list is a new container over the
            // same objects; adding to or removing from it leaves the collection untouched.
            foreach (ErpTareasObras emp in coll)
            {
                list.Add(emp);
            }
            
            return list;
        }
		
		#region Overrides

        /// <summary>
        /// Gets the associated TableMetadata object for this esEntityCollection
        /// </summary>
		protected override IMetadata Meta
		{
			get 
			{
				return ErpTareasObrasMetadata.Meta();
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTareasObrasQuery();
				this.InitQuery(this.query);
			}			
			
			return this.query;
		}		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTareasObras(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpTareasObras();
		}	
        #endregion
		
		#region Query Logic
        [Browsable(false)]
		public ErpTareasObrasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTareasObrasQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}

        public void QueryReset()
		{
            this.query = null;
		}		
		
		public bool Load(ErpTareasObrasQuery query)
		{
            // The caller's query replaces the stored one and is initialised before running, so
            // Query afterwards returns this same object with its criteria.
            this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		#region Genny Added Methods
		
		public ErpTareasObras AddNew()
		{
			ErpTareasObras entity = this.AddNewEntity() as ErpTareasObras;
			return entity;
		}			
		
		public ErpTareasObras FindByPrimaryKey(System.Int32 tareaId)
		{
			return this.FindByPrimaryKey((object)tareaId) as ErpTareasObras;
		}
		#endregion
	
        #region IEnumerable<ErpTareasObras> Members

        IEnumerator<ErpTareasObras> IEnumerable<ErpTareasObras>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            System.Collections.IEnumerator iter = enumer.GetEnumerator();

            // Items come from the non-generic enumerator of this collection, and any item that is
            // not an ErpTareasObras is yielded as null instead of throwing.
            while (iter.MoveNext())
                yield return iter.Current as ErpTareasObras;

        }
        #endregion
    }
}
