/*
 * Collection counterpart of esAppointments. Queries hooked up through HookupQuery or InitQuery get
 * this collection's connection and return their rows to OnQueryLoaded, which fills the collection.
 * Other members narrow base collection calls to the Appointments type.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'Appointments' table
	/// </summary>

	[Serializable]
	abstract public class esAppointmentsCollection : esEntityCollection
	{	
		#region Protected/.ctors
		public esAppointmentsCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "AppointmentsCollection";
		}
		protected void InitQuery(esAppointmentsQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when at least one row was loaded; an empty result gives false.
			return this.RowCount > 0 ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esAppointmentsQuery);
		}
		
		#endregion
				
		#region Detach Entity Events
		public virtual Appointments DetachEntity(Appointments entity)
		{
			return base.DetachEntity(entity) as Appointments;
		}
		#endregion
		
		#region Attach Entity Events
		public virtual Appointments AttachEntity(Appointments entity)
		{
			return base.AttachEntity(entity) as Appointments;
		}
		#endregion
		
		#region Combine Support
		public virtual void Combine(AppointmentsCollection collection)
		{
			base.Combine(collection);
		}
		
		new public Appointments this[int index]
		{
			// Returns null through as if the element at index is not an Appointments.
			get { return base[index] as Appointments; }
		}
		#endregion
		
		#region Abstract Methods
		public override Type GetEntityType() { return typeof(Appointments); }
		#endregion
		

		
	}
}
