/*
 * Prints a console mock-up of the Albaranes search form from its label and button texts, then the
 * CrearAlbaran risk message.
 */
using System;
using Dalrazo.B2B.ResourcesVentas;

Console.WriteLine(Albaranes.lblBATituloBusqueda);
Console.WriteLine("  " + Albaranes.lblBANumeroAlbaran);
Console.WriteLine("  " + Albaranes.lblBACliente);
Console.WriteLine("  " + Albaranes.lblBAFechaDesde);
Console.WriteLine("  " + Albaranes.lblBAFechaHasta);
Console.WriteLine("  [" + Albaranes.btnBABuscar + "]");
Console.WriteLine();
Console.WriteLine(CrearAlbaran.EstadoRiesgoMensaje);
