/*
 * Represents one ERP_CUADROS_MANDOS_PARAM row as an entity. It adds a lazily loaded parent
 * ErpCuadrosMandosDet, reached through IdFormatoFk, and its own dynamic query. Parent and key stay
 * in step: setting the parent writes its Id into IdFormatoFk, changing IdFormatoFk drops the
 * cached parent, and ApplyPreSaveKeys copies the parent's Id back before a save. Query,
 * GetDynamicQuery and Load share one query field, which InitQuery binds to this entity's
 * connection and load callback.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_CUADROS_MANDOS_PARAM' table
	/// </summary>

	[Serializable]
	public class ErpCuadrosMandosParam : esErpCuadrosMandosParam
	{
		#region Navigation Properties
		
		[XmlIgnore]
		public ErpCuadrosMandosDet UpToErpCuadrosMandosDetByIdFormatoFk
		{
			get
			{
				// Loads only when nothing is cached and a key exists; with IdFormatoFk null the
				// getter returns null without touching the database.
				if(_UpToErpCuadrosMandosDetByIdFormatoFk == null && IdFormatoFk != null)
				{
					_UpToErpCuadrosMandosDetByIdFormatoFk = new ErpCuadrosMandosDet();
					// The parent uses the same named connection as this entity, so both read from
					// the same database.
					_UpToErpCuadrosMandosDetByIdFormatoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpCuadrosMandosDetByIdFormatoFk", _UpToErpCuadrosMandosDetByIdFormatoFk);
					_UpToErpCuadrosMandosDetByIdFormatoFk.Query.Where(_UpToErpCuadrosMandosDetByIdFormatoFk.Query.Id == this.IdFormatoFk);
					// The result of Load is not checked, so when no row has that Id the getter
					// still caches and returns an empty ErpCuadrosMandosDet.
					_UpToErpCuadrosMandosDetByIdFormatoFk.Query.Load();
				}

				return _UpToErpCuadrosMandosDetByIdFormatoFk;
			}
			
			set
			{
				// Any earlier registration is removed first, so a replaced or removed parent is no
				// longer registered with this row.
				this.RemovePreSave("UpToErpCuadrosMandosDetByIdFormatoFk");
				
				if(value == null)
				{
					this.IdFormatoFk = null;
					this._UpToErpCuadrosMandosDetByIdFormatoFk = null;
				}
				else
				{
					// The key is written before the cache because the IdFormatoFk setter nulls the
					// cached parent when the key changes; swapping these two lines would lose the
					// new parent.
					this.IdFormatoFk = value.Id;
					this._UpToErpCuadrosMandosDetByIdFormatoFk = value;
					this.SetPreSave("UpToErpCuadrosMandosDetByIdFormatoFk", _UpToErpCuadrosMandosDetByIdFormatoFk);
				}
				
			}
		}
		
		#endregion
		
		#region Hierarchical Properties
		
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}

        protected override void ApplyPreSaveKeys()
        {
			// Deleted rows are skipped; for others the parent's current Id overrides whatever key
			// was set earlier, which matters when the parent's Id only exists after it is saved.
			if(!this.es.IsDeleted && this._UpToErpCuadrosMandosDetByIdFormatoFk != null)
			{
				this.IdFormatoFk = this._UpToErpCuadrosMandosDetByIdFormatoFk.Id;
			}
        }
		#endregion
		#region ApplyPostSaveKeys
		
		override protected void ApplyPostSaveKeys()
		{
		}
		
		#endregion
		
		#region ApplyPostOneSaveKeys
		
		override protected void ApplyPostOneSaveKeys()
		{
		}
		
		#endregion

        #region Constructors

        public ErpCuadrosMandosParam()
        {
        }

        public ErpCuadrosMandosParam(DataRow row)
            :
                base(row)
        {
        }

        #endregion

        #region Meta Data Properties

		override protected EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{ 
				return ErpCuadrosMandosParamMetadata.Meta();
			}
		}

        override protected esErpCuadrosMandosParamQuery GetDynamicQuery()
		{
			if(query == null)
			{
				query = new ErpCuadrosMandosParamQuery();
				InitQuery(query);
			}
			return query;
		}
        #endregion

        #region Query Logic - QueryReset, AttachQuery and Object Initialization

        private ErpCuadrosMandosParamQuery query;

        [BrowsableAttribute(false)]
        public ErpCuadrosMandosParamQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new ErpCuadrosMandosParamQuery();
                    InitQuery(query);
                }

                return query;
            }
        }

        /// <summary>
        /// The next Query or GetDynamicQuery call then builds a fresh, unfiltered query.
        /// </summary>
        public void QueryReset()
        {
            query = null;
        }

        /// <summary>
        /// The given query replaces the shared one and is bound to this entity before loading, so
        /// its results fill this object.
        /// </summary>
        public bool Load(ErpCuadrosMandosParamQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }

        #endregion
	}
}
