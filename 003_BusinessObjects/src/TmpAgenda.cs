/*
 * Concrete entity for one TMP_AGENDA row, layered on esTmpAgenda. It supplies what the base leaves
 * open: the shared metadata, a lazily built query wired to this entity, and empty hierarchical and
 * save-key hooks, since it declares no related objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class TmpAgenda : esTmpAgenda
	{
		#region Hierarchical Properties

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion

		#region Constructors

		public TmpAgenda()
		{
		}

		public TmpAgenda(DataRow row) : base(row)
		{
		}
		#endregion

		override protected IMetadata Meta
		{
			get { return TmpAgendaMetadata.Meta(); }
		}

		/// <summary>
		/// Builds the same lazy query as the Query property. esTmpAgenda's dynamic key load calls
		/// this, so it must not return null.
		/// </summary>
		override protected esTmpAgendaQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new TmpAgendaQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		#region Query Logic

		[BrowsableAttribute( false )]
		public TmpAgendaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new TmpAgendaQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Dropping the cached query makes the next Query or GetDynamicQuery call build and wire a
		/// fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces any cached query, wires it to this entity, then loads through Query, which now
		/// returns that same object.
		/// </summary>
		public bool Load(TmpAgendaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private TmpAgendaQuery query;
		#endregion
	}
}
