/*
 * Abstract dynamic query bound to ErpMovimientoSerieMetadata. Each column property builds an
 * esQueryItem naming that column and its type. Callers combine these into conditions, such as the
 * SeriemovimientoId == id filter in esErpMovimientoSerie's dynamic primary-key load.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
[Serializable]
abstract public class esErpMovimientoSerieQuery : esDynamicQuery
{
	protected esErpMovimientoSerieQuery()
	{
	}

	override protected IMetadata Meta
	{
		get
		{
			return ErpMovimientoSerieMetadata.Meta();
		}
	}	
	
	/// <summary>
	/// A new item is built on each access rather than cached.
	/// </summary>
	public esQueryItem SeriemovimientoId
	{
		get
		{
			return new esQueryItem(this, ErpMovimientoSerieMetadata.ColumnNames.SeriemovimientoId, esSystemType.Int32);
		}
	} 
	
	public esQueryItem SeriemovimientoNum
	{
		get
		{
			return new esQueryItem(this, ErpMovimientoSerieMetadata.ColumnNames.SeriemovimientoNum, esSystemType.String);
		}
	} 
	
	public esQueryItem SeriemovimientoNumser
	{
		get
		{
			return new esQueryItem(this, ErpMovimientoSerieMetadata.ColumnNames.SeriemovimientoNumser, esSystemType.String);
		}
	} 
	
	public esQueryItem SeriemovimientoMovFk
	{
		get
		{
			return new esQueryItem(this, ErpMovimientoSerieMetadata.ColumnNames.SeriemovimientoMovFk, esSystemType.Int32);
		}
	} 
	
}
}
