/*
 * Abstract typed collection of ErpMovimientoSerie entities. A dynamic query passed to HookupQuery
 * is wired so that its loaded DataTable populates this collection, using the collection's own
 * connection. The typed members cast base results to ErpMovimientoSerie.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
[Serializable]
abstract public class esErpMovimientoSerieCollection : esEntityCollection
{

    public esErpMovimientoSerieCollection()
    {
       
    }

    protected override string GetCollectionName()
    {
        return "ErpMovimientoSerieCollection";
    }

    #region Query Logic
    protected void InitQuery(esErpMovimientoSerieQuery query)
    {
        query.OnLoadDelegate = this.OnQueryLoaded;
        query.es.Connection = ((IEntityCollection)this).Connection;
    }

    /// <summary>
    /// Returns true when at least one row was loaded and false for an empty result.
    /// </summary>
    protected bool OnQueryLoaded(DataTable table)
    {
        this.PopulateCollection(table);
        return (this.RowCount > 0) ? true : false;
    }

    protected override void HookupQuery(esDynamicQuery query)
    {
		// Expects an esErpMovimientoSerieQuery; for any other query type the as cast yields null
		// and InitQuery throws NullReferenceException.
		InitQuery(query as esErpMovimientoSerieQuery);
    }
    #endregion
    
	virtual public ErpMovimientoSerie DetachEntity(ErpMovimientoSerie entity)
	{
		return base.DetachEntity(entity) as ErpMovimientoSerie;
	}
	
	virtual public ErpMovimientoSerie AttachEntity(ErpMovimientoSerie entity)
	{
		return base.AttachEntity(entity) as ErpMovimientoSerie;
	}
	
	virtual public void Combine(ErpMovimientoSerieCollection collection)
	{
		base.Combine(collection);
	}
	
	/// <summary>
	/// Hides the base indexer to return the typed entity; the as cast yields null if the stored
	/// item is not an ErpMovimientoSerie.
	/// </summary>
	new public ErpMovimientoSerie this[int index]
	{
		get
		{
			return base[index] as ErpMovimientoSerie;
		}
	}
	
	public override Type GetEntityType()
    {
    	return typeof(ErpMovimientoSerie);
    }
}
}
