using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'Erp_Prioridad_Tarea' table
	/// </summary>

	[Serializable]
	public class ErpPrioridadTarea : esErpPrioridadTarea
	{
		#region Query Logic
		/// <summary>
		/// This table has no child collections, so no hierarchical properties are exposed.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties() 
		{
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

            return props;
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrement keys
		/// from the database after a save operation.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrement keys
		/// from the database after a save operation.
		/// </summary>
		override protected void ApplyPostSaveKeys()
		{
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrement keys
		/// from the database after a save operation.
		/// </summary>
		override protected void ApplyPostOneSaveKeys()
		{
		}
		
		#endregion

		

		#region esDynamicQuery Members
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpPrioridadTareaMetadata.Meta();
			}
		}	
	
		ErpPrioridadTareaQuery query;

		override protected esErpPrioridadTareaQuery GetDynamicQuery()
		{			
			if (this.query == null)
			{
				this.query = new ErpPrioridadTareaQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		#endregion
		
		#region Intellisense

        [BrowsableAttribute(false)]
        public ErpPrioridadTareaQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpPrioridadTareaQuery();
                    this.InitQuery(query);
                }

                return this.query;
            }
        }

		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the current query with the one passed in, then loads through it.
		/// </summary>
		public bool Load(ErpPrioridadTareaQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
	    #endregion

		#region Constructors	
		public ErpPrioridadTarea()
		{
		}

		public ErpPrioridadTarea(DataRow row) : base(row)
		{
		}

		#endregion
	}
}
