using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Entity for one draft received invoice row; the table key is the pair idusuario and
	/// IdFactura, as FindByPrimaryKey on the collection shows.
	/// </summary>
	[Serializable]
	public class ErpBorradorRecibidasVerifactu : esErpBorradorRecibidasVerifactu
	{
		#region [ Methods ]

		/// <summary>
		/// Returns the hierarchical property descriptors of this class; none are defined.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();

			return props;
		}

		/// <summary>
		/// You may want to override this function if you need to do any specific 
		/// pre save stuff
		/// </summary>  
		protected override void ApplyPreSaveKeys()
		{
		}

		/// <summary>
		/// You may want to override this function if you need to do any specific 
		/// post save stuff
		/// </summary>  
		protected override void ApplyPostSaveKeys()
		{
		}

		/// <summary>
		/// You may want to override this function if you need to do any specific 
		/// post one time save stuff
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion

		#region Constructors

		public ErpBorradorRecibidasVerifactu() { }

		public ErpBorradorRecibidasVerifactu(DataRow row) : base(row) { }

		#endregion

		#region [ Overrides ]

		/// <summary>
		/// Column metadata is taken from the shared ErpBorradorRecibidasVerifactuMetadata, so
		/// column names there and in the query class must match.
		/// </summary>
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return ErpBorradorRecibidasVerifactuMetadata.Meta(); }
		}

		/// <summary>
		/// Returns a type safe DynamicQuery for this EntitySpaces class.
		/// </summary>
		protected override esErpBorradorRecibidasVerifactuQuery GetDynamicQuery()
		{
			// The query is created lazily and kept, so criteria set through Query persist across
			// calls until QueryReset clears them.
			if (this.query == null)
			{
				this.query = new ErpBorradorRecibidasVerifactuQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		ErpBorradorRecibidasVerifactuQuery query;
		#endregion

		#region [ DynamicQuery & hssqlQuery Factory Methods ]

		#region [ DynamicQuery ]
		[System.ComponentModel.Browsable(false)]
		public ErpBorradorRecibidasVerifactuQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpBorradorRecibidasVerifactuQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Dropping the cached query makes the next access build a fresh one with no criteria.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// The passed query replaces any cached one and is bound to this entity before loading; the
		/// result is whatever the query's Load returns.
		/// </summary>
		public bool Load(ErpBorradorRecibidasVerifactuQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#endregion
	}
}
