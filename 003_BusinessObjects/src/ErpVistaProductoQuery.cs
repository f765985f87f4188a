/*
 * Defines the query type for ErpVistaProducto, optionally carrying an alias stored in
 * es.JoinAlias.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
	public class ErpVistaProductoQuery : esErpVistaProductoQuery
	{
	    public ErpVistaProductoQuery()
        {

        }

	    public ErpVistaProductoQuery(string joinAlias)
        {
			this.es.JoinAlias = joinAlias;
        }
	}
}
