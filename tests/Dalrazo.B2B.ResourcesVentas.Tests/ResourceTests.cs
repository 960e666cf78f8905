/*
 * Checks the text classes in two ways. Reflection checks that each public static string property
 * of every listed class returns non-empty text. Direct reads check that selected properties match
 * exact strings, including embedded newlines. A third test checks that a culture with no specific
 * texts still yields the neutral Spanish text.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Dalrazo.B2B.ResourcesVentas.Tests
{
    public class ResourceTests
    {
        [Theory]
        [InlineData(typeof(Albaranes))]
        [InlineData(typeof(Auditorias))]
        [InlineData(typeof(CrearAlbaran))]
        [InlineData(typeof(CrearCliente))]
        [InlineData(typeof(Descargas))]
        [InlineData(typeof(DetalleAlbaran))]
        [InlineData(typeof(DetalleFactura))]
        [InlineData(typeof(Facturas))]
        [InlineData(typeof(Informe347))]
        [InlineData(typeof(Riesgo))]
        public void EveryPropertyReturnsText(Type resources)
        {
            // Only string-typed properties are checked, which leaves out members such as
            // ResourceManager and Culture. NotEmpty stops a class with no string properties from
            // passing vacuously.
            var properties = resources.GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToList();
            Assert.NotEmpty(properties);
            foreach (var property in properties)
            {
                // The failure message is the class and property name, so a blank entry is reported
                // by its full name.
                Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), resources.Name + "." + property.Name);
            }
        }

        [Fact]
        public void PropertiesReturnTheirStatedTexts()
        {
            Assert.Equal("Buscar", Albaranes.btnBABuscar);
            Assert.Equal("Cliente.", Albaranes.lblBACliente);
            Assert.Equal("Fecha Hasta", Albaranes.lblBAFechaHasta);
            Assert.Equal("Ventas.", Facturas.DatosSenderoRaiz);
            Assert.Equal("A/a", DetalleAlbaran.lblDCALaAtencion);
            Assert.Equal("Cargando información...", DetalleAlbaran.TextoWaitMe);
            Assert.Equal("Portes: ... €", CrearAlbaran.lblPortes);
            Assert.Equal("Factura Exportación", CrearCliente.ModoFirmaFactX);
            Assert.Equal("Debe seleccionar el 'Número de Factura' en mayúsculas correctamente en la busqueda.",
                Facturas.lblBAErrorNumeroFactura);
            Assert.Equal("Esta actualmente en excedido y no puede realizar pedidos.\n"
                + "Para realizar este pedido debe pasar por la aprobación del Agente de Ventas.\n\n"
                + "¿Desea continuar?", CrearAlbaran.EstadoRiesgoMensaje);
            // The double space after "número" is part of the expected text and must match exactly.
            Assert.Equal("Se le asignará un número  de albarán en cuanto se reciba la confirmación de proceso de su albarán.\n"
                + "Ud. recibira un e-mail con su número de albarán.\n"
                + "Para realizar consultas, le agradecemos nos haga referencia de número del albarán.\n"
                + "Gracias.", CrearAlbaran.lblEMInformacion);
            // Reads by key through ResourceManager, so this checks that the key string itself
            // resolves.
            Assert.Equal("Factura Normal", CrearCliente.ResourceManager.GetString("ModoFirmaFactN"));
        }

        [Fact]
        public void CultureWithoutSatelliteFallsBackToNeutralText()
        {
            try
            {
                Informe347.Culture = CultureInfo.GetCultureInfo("en-US");
                Assert.Equal("Año", Informe347.anio);
            }
            finally
            {
                // Culture is static and shared, so it is reset to null in finally even when the
                // assertion fails. Otherwise en-US would carry over into other tests reading
                // Informe347.
                Informe347.Culture = null;
            }
        }
    }
}
