/*
 * Help window for loading insumos and productos from Excel. On load it fills txt_ayuda with fixed
 * Spanish instructions, one per line, and Escape closes it.
 */
using System;
using System.Windows.Forms;

namespace Fenrador.WELVIVO
{
    public partial class frmAyuda : Form
    {
        public frmAyuda()
        {
            InitializeComponent();
        }

        private void frmAyuda_Load(object sender, EventArgs e)
        {
            // The text is literal and built only here. It must be edited by hand whenever the
            // Excel load rules it describes change, such as the required fields or the defaults
            // '-' and 0.
            txt_ayuda.Text = string.Join(Environment.NewLine, new[] {
                "CARGA DE INSUMOS Y PRODUCTOS DESDE EXCEL",
                "",
                "El Excel debe contener unicamente datos, sin titulos por columna. Se lee la primera hoja.",
                "Las filas con alguna de las tres primeras columnas vacias no se cargan.",
                "",
                "1. 'Buscar Excel': elija el archivo. Arriba de los datos aparece una fila negra para nombrar las columnas.",
                "2. Seleccione una columna y presione F1: elija el campo que contiene esa columna.",
                "   '<ninguno>' le quita el campo a la columna.",
                "3. F11 o 'Procesar Excel': se agregan al sistema. Un codigo repetido en el Excel se carga una sola vez.",
                "",
                "CAMPOS DE INSUMOS",
                "  Codigo de Insumo (obligatorio): codigo con que se importa el insumo.",
                "  Descripcion (obligatorio).",
                "  Valor CIF (obligatorio): valor unitario; acepta coma o punto decimal.",
                "  NCM: posicion arancelaria; si no se indica queda '-'.",
                "  Pais de Origen: numero del pais; si no se indica queda 0.",
                "",
                "CAMPOS DE PRODUCTOS",
                "  Codigo de Producto, Descripcion y NCM (obligatorios).",
                "  Valor FOB: valor unitario; acepta coma o punto decimal; si no se indica queda 0.",
                "  Pais de Destino: numero del pais; si no se indica queda 0.",
                "",
                "Los insumos y productos deben cargarse antes que el WELVIVO que los relaciona."
            });
            // Clears any selection left by setting Text, so the help does not open highlighted.
            txt_ayuda.SelectionLength = 0;
        }

        private void frmAyuda_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
