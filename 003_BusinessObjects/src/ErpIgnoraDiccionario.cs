/*
 * Concrete entity for one ERP_IGNORA_DICCIONARIO row. It fills in the hooks its abstract base
 * esErpIgnoraDiccionario needs: table metadata, an empty hierarchy, save-key steps that do
 * nothing, and a lazily built query. GetDynamicQuery and Query share the single query field, so
 * the base class's primary-key load and callers of Query work on the same object until QueryReset
 * clears it.
 */
using System;
using System.Data;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	public class ErpIgnoraDiccionario : esErpIgnoraDiccionario
	{
		public ErpIgnoraDiccionario()
		{
		}

		public ErpIgnoraDiccionario(DataRow row)
			: base(row)
		{
		}

		#region Housekeeping methods

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		/// <summary>
		/// The table has no parent references, so there are no keys to copy before or after saving.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		override protected IMetadata Meta
		{
			get
			{
				return ErpIgnoraDiccionarioMetadata.Meta();
			}
		}

		protected override esErpIgnoraDiccionarioQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpIgnoraDiccionarioQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		#endregion

		#region Query Logic

		[BrowsableAttribute( false )]
		public ErpIgnoraDiccionarioQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpIgnoraDiccionarioQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces any cached query with the caller's, and InitQuery points its results at this
		/// entity before loading. A query that returns more than one row makes the base class's
		/// OnQueryLoaded throw.
		/// </summary>
		public bool Load(ErpIgnoraDiccionarioQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpIgnoraDiccionarioQuery query;

		#endregion
	}
}
