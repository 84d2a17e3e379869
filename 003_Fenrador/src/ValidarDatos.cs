using System.Windows.Forms;
using System;
using System.Globalization;
using System.Threading;
using FenradorDA.Entidades;
using FenradorDA;
using Fenrador.Util;

namespace Fenrador
{
    /// <summary>
    /// Clase que valida los tipos de datos y reglas en el negocio
    /// </summary>
    public class ValidarDatos
    {
        /// <summary>
        /// Permite solo numeros y retroceso en un textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void Validar(object sender, KeyPressEventArgs e)
        {
            // Char.IsNumber also accepts non-ASCII numeric characters, not only 0 to 9; (char)8 is
            // backspace.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }

          
           
            
        }


        /// <summary>
        /// Valida que los textbox tengan numeros, caracteres de control o espacios.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void ValidarNumero(object sender, KeyPressEventArgs e)
        {

            // Digits, control keys such as backspace and enter, and spaces are let through, so the
            // text can contain spaces.
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;

            }
            else if (Char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (Char.IsSeparator(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }

         }

        /// <summary>
        /// Valida que un string sea un numero
        /// </summary>
        /// <param name="numero"></param>
        /// <returns></returns>
        private static bool EsNumero(string numero)
        {
            try
            {
                // Parsing uses the current culture, so the accepted decimal separator depends on
                // it; null, empty or whitespace input lands in the catch and returns false.
                double a = double.Parse(numero);
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Valida si un string esta en blanco
        /// </summary>
        /// <param name="Valor"></param>
        /// <returns></returns>
        private static bool EsEspacio(string Valor)
        {
            try
            {
                // Only null or an empty string counts as blank; a string of spaces returns false.
                bool a = string.IsNullOrEmpty(Valor);
                return a;
            }
            catch
            {
                return false;
            }
        }


        public static void txt()
        {
            


        }


        public static void TextboxNumerico(object sender, KeyPressEventArgs e)
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Accepts numeric characters and any control character, including backspace, tab and
            // enter.
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }


        public static void GridCellEdit(DataGridView DGV, object sender, DataGridViewCellEventArgs e)
        {
            // Clears the row error text left by GrdEjemploCellValidating once the cell has been
            // edited.
            DGV.Rows[e.RowIndex].ErrorText = string.Empty;

        }

        /// <summary>
        /// Controla si una grilla tiene nulos cuando se guarda el stock
        /// </summary>
       
        public static bool ControlarNulosEnGridView(DataGridView DGV)
        {
                       
            bool ErrorNUll=false;
            int contador = 0;

            foreach (DataGridViewRow row in DGV.Rows)
            {
                // Stops before the last row, which is the new-row placeholder in a grid that
                // allows adding rows. Example: with 5 rows, rows 0 to 3 are checked. A grid with 0
                // or 1 rows returns false.
                if (DGV.Rows.Count-1 > contador)
                {
                    contador++;

                }
                else
                { 
                    break;
                }

               
                
                // The first four cells are read by position; Convert.ToString turns null and
                // DBNull into an empty string, so both count as missing.
                string _IDN_DESPACHO = Convert.ToString(row.Cells[0].Value);
                string _NUMERO_DE_ITEM = Convert.ToString(row.Cells[1].Value);
                string _NRO_SUBITEM = Convert.ToString(row.Cells[2].Value);
                string _CODIGO_DE_INSUMO = Convert.ToString(row.Cells[3].Value);

                if (string.IsNullOrEmpty(_IDN_DESPACHO.ToString()) || string.IsNullOrEmpty(_NRO_SUBITEM) || string.IsNullOrEmpty(_NUMERO_DE_ITEM.ToString()) || string.IsNullOrEmpty(_CODIGO_DE_INSUMO))
                {
                    // Stops at the first incomplete row, so the result is true if any checked row
                    // lacks one of the four values.
                    ErrorNUll = true;
                    break;
                }
                else
                {
                    ErrorNUll = false;
                }            

            }


            return ErrorNUll;

                

        }










        /// <summary>
        /// Valida los textbox donde se encuentran los datos a descargar.
        /// Muestra el mensaje solo en la primera linea (para no saturar el control)
        /// </summary>
        /// <param name="DGV"></param>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="index"></param>
        public static void GrdEjemploCellValidating(DataGridView DGV, object sender, DataGridViewCellValidatingEventArgs e, int index)
        {
            // The new-row placeholder is skipped so an untouched blank row raises no message.
            if (!DGV.Rows[e.RowIndex].IsNewRow)
            { 
                
                //Valida que sea un valor numerico
                if ((e.ColumnIndex == 5 || e.ColumnIndex == 2) && index == 0)
                {
                    if (!EsNumero(e.FormattedValue.ToString()) || !EsNumero(e.FormattedValue.ToString()))
                    {
                        MessageBox.Show("El dato introducido debe ser númerico", "Error de validación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        DGV.Rows[e.RowIndex].ErrorText = "El dato introducido debe ser númerico";
                        e.Cancel = false;
                    }
                
                }

                //Valida si la celda esta en blanco
                if (e.ColumnIndex == 3 && index == 0)
                {
                    if (EsEspacio(e.FormattedValue.ToString()) )
                    {
                        MessageBox.Show("El dato introducido no debe queda en blanco, elimine el espacio", "Error de validación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        DGV.Rows[e.RowIndex].ErrorText = "El dato introducido debe ser númerico";
                    }
                }

                //Valida que sea un valor numerico
                if ((e.ColumnIndex == 0 || e.ColumnIndex == 1 || e.ColumnIndex == 2) && index == 1)
                {
                    if (!EsNumero(e.FormattedValue.ToString()))
                    {
                        MessageBox.Show("El dato introducido debe ser númerico", "Error de validación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        DGV.Rows[e.RowIndex].ErrorText = "El dato introducido debe ser númerico";
                        // Cancelling keeps focus in the cell until the value parses as a number.
                        e.Cancel = true;
                    }
                }
                      
               

            }         


       }

    }
}
