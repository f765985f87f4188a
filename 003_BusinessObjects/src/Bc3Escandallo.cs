/*
 * Concrete Bc3Escandallo entity with a lazily loaded link to its parent Bc3Productos through
 * IdArticulo, plus the query object that loads rows into it. The parent is registered with
 * SetPreSave, and ApplyPreSaveKeys copies the parent's IdProducto into IdArticulo at save time.
 * Query, GetDynamicQuery and Load(query) share one cached query field, which InitQuery wires to
 * this entity's connection and load callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class Bc3Escandallo : esBc3Escandallo
	{
		#region EntitySpaces Query Logic
		
		private Bc3EscandalloQuery query;
            
		[System.Xml.Serialization.XmlIgnore]
		public Bc3Productos UpToBc3ProductosByIdArticulo
		{
			get
			{
				// Loads only on first access and only when IdArticulo has a value; otherwise it
				// returns the cached parent, or null.
				if(this._UpToBc3ProductosByIdArticulo == null
					&& IdArticulo != null					)
				{
					this._UpToBc3ProductosByIdArticulo = new Bc3Productos();
					// The parent loads through the same named connection as this entity.
					this._UpToBc3ProductosByIdArticulo.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToBc3ProductosByIdArticulo", this._UpToBc3ProductosByIdArticulo);
					this._UpToBc3ProductosByIdArticulo.Query.Where(this._UpToBc3ProductosByIdArticulo.Query.IdProducto == this.IdArticulo);
					this._UpToBc3ProductosByIdArticulo.Query.Load();
				}

				return this._UpToBc3ProductosByIdArticulo;
			}
			
			set
			{ 
				// Drops any earlier registration, so a replaced or cleared parent is not kept for
				// the save.
				this.RemovePreSave("UpToBc3ProductosByIdArticulo");
				

				if(value == null)
				{
					this.IdArticulo = null;
					this._UpToBc3ProductosByIdArticulo = null;
				}
				else
				{
					// The base IdArticulo setter can clear the cached parent, so the cache is
					// assigned only after the key.
					this.IdArticulo = value.IdProducto;
					this._UpToBc3ProductosByIdArticulo = value;
					this.SetPreSave("UpToBc3ProductosByIdArticulo", this._UpToBc3ProductosByIdArticulo);
				}
				
			}
		}
		

		#region Hierarchical Properties

		/// <summary>
		/// Hierarchical properties overridden from the base class.
		/// </summary>		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;	
		}
		
		#endregion


		/// <summary>
		/// Copies the key of the related parent entity before saving.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		#region Many To One Save Keys
				
		// Skipped for deleted rows. Otherwise the parent's IdProducto at save time overwrites
		// IdArticulo.
		if(!this.es.IsDeleted && this._UpToBc3ProductosByIdArticulo != null)
		{
			this.IdArticulo = this._UpToBc3ProductosByIdArticulo.IdProducto;
		}
					
		#endregion
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#endregion
			
        #region Constructors
        public Bc3Escandallo() : base()
        {
        }
        
        public Bc3Escandallo(DataRow row) : base(row)
        {        
        }

        #endregion
		#region Metadata
        protected override IMetadata Meta
        {
            get
            {
				return Bc3EscandalloMetadata.Meta();
	        }
        }
        #endregion
		
        #region Query Logic
        
        /// <summary>
        /// Same lazy query as Query. The base class calls this for primary-key loads by dynamic
        /// SQL.
        /// </summary>
        protected override esBc3EscandalloQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new Bc3EscandalloQuery();
                this.InitQuery(query);
            }
            return this.query;
        }

        [System.ComponentModel.Browsable(false)]
        public Bc3EscandalloQuery Query
        {
			get
			{
				if(this.query == null)
				{
					this.query = new Bc3EscandalloQuery();
					InitQuery(query);
				}
				
				return this.query;
			} 
        }

		/// <summary>
		/// Discards the cached query, so the next access builds a fresh one without the earlier
		/// Where clauses.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Loads the current object based on the Bc3EscandalloQuery supplied.
		/// </summary>		
		public bool Load(Bc3EscandalloQuery query)
		{
			// Replaces the cached query with the caller's and wires it to this entity. It then
			// runs the query through Query, which now returns that same object.
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		

        #endregion
    }
}
