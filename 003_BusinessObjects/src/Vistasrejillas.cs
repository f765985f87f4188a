/*
 * Single-row entity for the Vistasrejillas table, created either empty or from a DataRow. It
 * declares no hierarchical properties, and its three save-key hooks are empty overrides, so saving
 * copies no keys in them. The query field is shared by Query and GetDynamicQuery, created on first
 * use with InitQuery, cleared by QueryReset and replaced by Load(query).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class Vistasrejillas : esVistasrejillas
	{
        private VistasrejillasQuery query;
		#region Custom Property Hierarchy Stuff

		/// <summary>
		/// Returns a new empty list, so no related child properties are exposed to data binding.
		/// </summary>
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		
		#endregion
		
		#region Custom ApplyPreSave Key Stuff
		/// <summary>
		/// Empty override, like the two post-save hooks below; no keys are set before or after
		/// saving.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
		}
		#endregion

		#region Custom ApplyPostSave Key Stuff
		override protected void ApplyPostSaveKeys()
		{
		}
		#endregion

		#region Custom ApplyPostOneSave Key Stuff
		override protected void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		
		public Vistasrejillas()
		{
		}
		
		public Vistasrejillas(DataRow row) : base(row)
		{
		}
		
		override protected IMetadata Meta
		{
			get { return VistasrejillasMetadata.Meta(); }
		}
		
		override protected esVistasrejillasQuery GetDynamicQuery()
		{
			if (this.query == null)				
			{
				this.query = new VistasrejillasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}		
		
		[Browsable(false)]
		public VistasrejillasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new VistasrejillasQuery();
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
        /// Stores and initialises the caller's query, then loads through the Query property, which
        /// returns that instance.
        /// </summary>
        public bool Load(VistasrejillasQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }
    }
}
