/*
 * Delegate for handlers that receive an image as raw bytes.
 */
using System;

namespace TiendaComun
{
  public delegate void LeerImagenEventHandler(Byte[] bytesImagen);
}
