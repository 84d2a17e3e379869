/*
 * Builds rows that pair a product code and quantity with either an insumo or a conjunto code and
 * quantity, collects them in the in-memory list _listWelvivo, and hands the whole list to the data
 * layer in one save. The Datos text boxes are filled through picker panels opened with function
 * keys (F2 insumos, F3 and F5 units, F4 products); Enter in a picker's grid copies the focused
 * row's value into the matching box and hides the panel. The Agregar button passes every box to
 * AgregarRIPS, which validates, appends one entity and clears the per-row inputs while keeping the
 * WELVIVO, expediente and relation codes. The preview grid is rebound from the list on demand, and
 * ModificarRIP moves a previewed row back into the boxes by removing it from the list. Nothing
 * reaches the database until SaveRIPS runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Fenrador.Data;
using Fenrador.Reportes;

namespace Fenrador.WELVIVO.Relacion
{
    public partial class frmRelacion : Form
    {
        /// <summary>
        /// Only builds the designer controls; data loading happens in frmRelacion_Load.
        /// </summary>
        public frmRelacion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Relation code handed to frmImpresionRIPS; it is assigned only in
        /// btn_guardarDocumento_ItemClick, and printing is refused while it is null or empty.
        /// </summary>
        private String Codigo_de_Relacion;
        /// <summary>
        /// Target chosen by F3 ("INSUMO-CONJUNTO") or F5 ("PRODUCTO") for the next unit picked in
        /// gridViewUnidades; any value other than "PRODUCTO", including the initial null, sends the
        /// unit to the insumo/conjunto box.
        /// </summary>
        private String unidad;
        /// <summary>
        /// Filled by LoadInsumos each time the insumo picker opens; it stays null until then.
        /// </summary>
        List<FenradorDA.Entidades.Insumo> _listInsumos = null;
        /// <summary>
        /// Rows added in this session, in insertion order; the preview grid, ModificarRIP and
        /// SaveRIPS all work on this same list.
        /// </summary>
        List<FenradorDA.Entidades.Welvivo> _listWelvivo = new List<FenradorDA.Entidades.Welvivo>();

        private void frmRelacion_Load(object sender, EventArgs e)
        {
            try
            {               
                // Units are loaded up front; F3 and F5 reload them again before each pick.
                LoadUnidades();
                txt_codigoRIPS.Select();
            }
            catch (Exception msg)
            {
                MessageBox.Show("Error al cargar la grilla." + msg.Message.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

  
        #region "Metodos"
        /// <summary>
        /// The grid is made read-only so Enter in it selects a row instead of starting a cell edit;
        /// the same applies to every picker below.
        /// </summary>
        private void LoadUnidades()
        {
            this.gridControlUnidades.DataSource = Sql.LoadUnidadesDeMedida();
            this.gridViewUnidades.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Rebinds the conjunto picker from Sql.LoadConjuntos each time it is opened.
        /// </summary>
        private void LoadConjuntos()
        {
            this.gridControlConjuntos.DataSource = Sql.LoadConjuntos();
            this.gridViewConjuntos.OptionsBehavior.Editable = false;
        }

        private void LoadInsumos()
        {
            // The column names used below must match properties of the Insumo entity, since the
            // grid builds its columns from them.
            _listInsumos = FenradorDA.SqlFactoryDA.getInsumo(LeerDataAccess.Connection).loadAllInsumos();           

            this.gridControlInsumo.DataSource = _listInsumos;
            this.gridViewInsumo.OptionsBehavior.Editable = false;
            // Hides internal fields and orders Codigo, Descripcion and Valor_cif first; Valor_cif
            // is the per-unit value later copied into txt_valorCif.
            this.gridViewInsumo.Columns["Fila"].Visible = false;
            this.gridViewInsumo.Columns["Ncm"].Visible = false;
            this.gridViewInsumo.Columns["Id_pais_origen"].Visible = false;
            this.gridViewInsumo.Columns["Codigo"].VisibleIndex = 0;
            this.gridViewInsumo.Columns["Descripcion"].VisibleIndex = 1;
            this.gridViewInsumo.Columns["Valor_cif"].VisibleIndex = 2;
            // Focus moves to the grid so arrow keys and Enter act on it at once.
            this.gridViewInsumo.Focus();
        }

        private void LoadProductos()
        {
            // Rebinds the product picker on each opening and focuses it for keyboard selection.
            this.gridControlCodigoProducto.DataSource = Sql.LoadProductos();
            this.gridViewCodigoProducto.OptionsBehavior.Editable = false;
            this.gridViewCodigoProducto.Focus();
        }
        #endregion

        #region "Funciones Get"

        /// <summary>
        /// Takes no action.
        /// </summary>
        private void DGV_WELVIVO_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        #endregion

        #region "Eventos GRID"
     
        /// <summary>
        /// Enter copies the focused insumo's Codigo and Valor_cif into the Datos boxes, closes the
        /// picker and moves the caret to the quantity box, the next field to fill; Escape only
        /// closes the picker.
        /// </summary>
        private void gridViewInsumo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.txt_codigo_de_insumo.Clear();
                    this.txt_codigo_de_insumo.Text = this.gridViewInsumo.GetRowCellValue(this.gridViewInsumo.FocusedRowHandle, this.gridViewInsumo.Columns["Codigo"]).ToString();
                    // txt_valorCif is disabled, so this line is its only source of a value;
                    // btn_cargar_Click passes it on to be multiplied by the quantity.
                    this.txt_valorCif.Text = this.gridViewInsumo.GetRowCellValue(this.gridViewInsumo.FocusedRowHandle, this.gridViewInsumo.Columns["Valor_cif"]).ToString();
                    
                    this.gpb_CodigoInsumo.Visible = false;
                    this.txt_cantidad_insumo_conjunto.Select();
                    break;
                case Keys.Escape:
                    this.gpb_CodigoInsumo.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Reads the first column of the focused row, by position rather than by name, as the
        /// conjunto code. Unlike the insumo picker, focus is not moved afterwards.
        /// </summary>
        private void gridViewConjuntos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.gpb_CodigoDeConjuntos.Visible = false;
                    this.txt_codigo_de_conjunto.Clear();
                    this.txt_codigo_de_conjunto.Text = this.gridViewConjuntos.GetRowCellValue(this.gridViewConjuntos.FocusedRowHandle, this.gridViewConjuntos.Columns[0]).ToString();
                    break;
                case Keys.Escape:
                    this.gpb_CodigoDeConjuntos.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// The column index of the double-clicked cell picks the panel: 0 conjuntos, 1 insumos, 3
        /// and 6 units, 4 products; 2 and 5 open nothing. Cases 3 and 6 leave unidad unchanged, so
        /// the picked unit goes to whichever box the last F3 or F5 chose.
        /// </summary>
        private void DGV_WELVIVO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            switch (e.ColumnIndex)
            { 
                        
                // In the shown code this is the only place the conjunto picker is opened and
                // loaded.
                case 0:
                    gpb_CodigoDeConjuntos.Visible = true;
                    LoadConjuntos();
                    break;
                case 1:                  
                    gpb_CodigoInsumo.Visible = true;
                    LoadInsumos();                  
                    break;
                case 2:
                    break;
                case 3:
                    this.gpb_CodigosDeUnidades.Visible = true;
                    break;
                case 4:
                    this.gpb_CodigoDeProducto.Visible = true;
                    LoadProductos();
                    break;
                case 5:
                    break;
               case 6:
                    this.gpb_CodigosDeUnidades.Visible = true;
                    break;

            }
        }

        #endregion

        #region "Eventos Grilla Codigo de Unidades"
        /// <summary>
        /// On Enter the first column of the focused row goes to one of two unit boxes, chosen by
        /// unidad.
        /// </summary>
        private void gridViewUnidades_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.gpb_CodigosDeUnidades.Visible = false;

                    // These two tests on unidad are complementary, so exactly one box is written.
                    // Example: after F5 unidad is "PRODUCTO" and txt_unidad_producto gets the
                    // value; before any F3 or F5 it is null and txt_Unidad_insumo_conjunto gets
                    // it.
                    if (unidad!="PRODUCTO")
                    {
                    this.txt_Unidad_insumo_conjunto.Clear();
                    // AgregarRIPS later parses this value with Convert.ToInt32, so adding succeeds
                    // only when the first unit column holds a numeric id.
                    this.txt_Unidad_insumo_conjunto.Text = this.gridViewUnidades.GetRowCellValue(this.gridViewUnidades.FocusedRowHandle, this.gridViewUnidades.Columns[0]).ToString();
                    }

                    if (unidad == "PRODUCTO")
                    {
                        this.txt_unidad_producto.Clear();
                        this.txt_unidad_producto.Text = this.gridViewUnidades.GetRowCellValue(this.gridViewUnidades.FocusedRowHandle, this.gridViewUnidades.Columns[0]).ToString();
                    }
					break;
                case Keys.Escape:
                    this.gpb_CodigosDeUnidades.Visible = false;
                    break;
            }
        }
        #endregion

        #region " Eventos Grilla de Codigo de Producto"
        /// <summary>
        /// Enter copies the first column of the focused row as the product code, closes the panel
        /// and focuses the product quantity box.
        /// </summary>
        private void gridViewCodigoProducto_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.txt_codigo_producto.Clear();
                    this.txt_codigo_producto.Text = this.gridViewCodigoProducto.GetRowCellValue(this.gridViewCodigoProducto.FocusedRowHandle, this.gridViewCodigoProducto.Columns[0]).ToString();
                    this.gpb_CodigoDeProducto.Visible = false;
                    this.txt_cantidad_producto.Select();
                    break;

                case Keys.Escape:
                    this.gpb_CodigoDeProducto.Visible = false;
                    break;
            }
        }
        #endregion


        /// <summary>
        /// Closes only after a Yes answer; No leaves the form and its unsaved list as they are.
        /// </summary>
        private void btn_Close_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult dr = MessageBox.Show("¿Desea salir?", "Confirme", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dr == DialogResult.Yes)
            {
                this.Close();
            }
            else
            { 
            
            }
        }

        /// <summary>
        /// Passes the whole _listWelvivo to the data layer in one call. On success the form closes,
        /// dropping the in-memory list; on any exception a message is shown and the form stays open
        /// with the list unchanged, so the save can be repeated.
        /// </summary>
        private void SaveRIPS()
        {
            try 
            {
                FenradorDA.SqlFactoryDA._getWelvivoDA(LeerDataAccess.Connection).SaveRIPSEnBD(_listWelvivo);

                    MessageBox.Show("WELVIVO guardado correctamente.");
                    this.Close();
            }
            catch(Exception msg)
            {
                MessageBox.Show("No se pudo guardar el WELVIVO. " + msg.Message.ToString());
            }            
        }

        /// <summary>
        /// Refuses to save while txt_codigoRIPS is empty and returns focus there. Otherwise
        /// SaveRIPS runs first, and only after it returns is the code stored in Codigo_de_Relacion
        /// for btn_Imprimir_ItemClick; the code is stored whether or not the save threw, since
        /// SaveRIPS catches its own exceptions.
        /// </summary>
        private void btn_guardarDocumento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
                if (!string.IsNullOrEmpty(txt_codigoRIPS.Text.ToString()))
                {
                    this.SaveRIPS();
                    this.Codigo_de_Relacion = txt_codigoRIPS.Text.ToString();
                    txt_codigoRIPS.Clear();
                }
                else
                {
                    MessageBox.Show("El codigo de RIPS no puede estar vacio. Coloque el codigo deseado y presione guardar nuevamente.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_codigoRIPS.Select();
                }
        }

        /// <summary>
        /// Opens the print form non-modally for the stored relation code; without one it only shows
        /// a message.
        /// </summary>
        private void btn_Imprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!string.IsNullOrEmpty(Codigo_de_Relacion))
            {
                frmImpresionRIPS impreso = new frmImpresionRIPS(this.Codigo_de_Relacion);
                impreso.Show();
            }
            else
            {
                MessageBox.Show("Debe guardar un RIPS antes de imprimirlo.");
            }
        }

        /// <summary>
        /// The form has KeyPreview on, so these keys are handled here whichever control has focus;
        /// Return and F1 take no action.
        /// </summary>
        private void frmRelacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                break;
                
                #region "Funcines en Teclas"
                case Keys.F1:
                    break;
                // Shows the insumo picker and reloads its data; LoadInsumos then focuses its grid.
                case Keys.F2:
                    this.gpb_CodigoInsumo.Visible = true;
                    this.LoadInsumos();
                    break;
                // Reloads units and points unidad at the insumo/conjunto box before focusing the
                // unit grid.
                case Keys.F3:
                    this.gpb_CodigosDeUnidades.Visible = true;
                    LoadUnidades();
                    unidad = "INSUMO-CONJUNTO";
                    this.gridViewUnidades.Focus();
                    break;
                case Keys.F4:
                    this.gpb_CodigoDeProducto.Visible = true;
                    this.LoadProductos();
                    break;
                // Same as F3, but the picked unit goes to the product unit box.
                case Keys.F5:
                    this.gpb_CodigosDeUnidades.Visible = true;
                    LoadUnidades();
                    unidad = "PRODUCTO";
                    this.gridViewUnidades.Focus();
                    break;
                #endregion
                
                // Hides every visible picker, not just the top one; for the insumo and product
                // pickers, focus also returns to the matching quantity box.
                case Keys.Escape:
                    if (this.gpb_CodigoDeConjuntos.Visible == true)
                    {
                        this.gpb_CodigoDeConjuntos.Visible = false;
                    }
                    if (this.gpb_CodigoInsumo.Visible == true)
                    {
                        this.gpb_CodigoInsumo.Visible = false;
                        this.txt_cantidad_insumo_conjunto.Select();
                    }
                    if (this.gpb_CodigoDeProducto.Visible == true)
                    {
                        this.gpb_CodigoDeProducto.Visible = false;
                        this.txt_cantidad_producto.Select();
                    }
                    if (this.gpb_CodigosDeUnidades.Visible == true)
                    {
                        this.gpb_CodigosDeUnidades.Visible = false;
                    }
                    break;
                // Clears both the conjunto and insumo codes so the other kind can be chosen, since
                // ValidarConjuntos accepts only one of them per row.
                case Keys.Delete:
                    this.txt_codigo_de_conjunto.Clear();
                    this.txt_codigo_de_insumo.Clear();
                    break;

            }
        }

        /// <summary>
        /// Appends one entity built from the box values when the checks pass. Quantities are parsed
        /// with Convert.ToDecimal and unit ids with Convert.ToInt32 under the current culture; any
        /// failure lands in the catch, which shows the message and clears the per-row boxes.
        /// </summary>
        private void AgregarRIPS(string CODIGO_DE_WELVIVO, string EXPEDIENTE, string CODIGO_DE_RELACION, string CODIGO_DE_CONJUNTO, string CODIGO_DE_INSUMO, string CANTIDAD_INSUMO_CONJUNTO, string UNIDAD_CONJUNTO_INSUMO, string CODIGO_DE_PRODUCTO, string CANTIDAD_DE_PRODUCTO, string UNIDAD_DE_PRODUCTO,double valor_CIF)
        {
            try
            {
                // The && chain short-circuits: the duplicate checks run only when exactly one of
                // conjunto and insumo is set.
                if (ValidarConjuntos(CODIGO_DE_CONJUNTO, CODIGO_DE_INSUMO) && ValidarDuplicadoDeInsumosEnLista(CODIGO_DE_INSUMO) && ValidarDuplicadoDeConjuntosEnLista(CODIGO_DE_CONJUNTO))
                {
                    FenradorDA.Entidades.Welvivo objetoWelvivo = new FenradorDA.Entidades.Welvivo();
                    objetoWelvivo.WELVIVO1 = CODIGO_DE_WELVIVO;
                    // Stamped with local time at the moment the row is added, not when the list is
                    // saved.
                    objetoWelvivo.Fecha_de_alta = DateTime.Now;
                    objetoWelvivo.Codigo_de_relacion = CODIGO_DE_RELACION;
                    objetoWelvivo.Codigo_conjunto = CODIGO_DE_CONJUNTO;
                    objetoWelvivo.Codigo_insumo = CODIGO_DE_INSUMO;
                    objetoWelvivo.Cantidad_insumo_conjunto = Convert.ToDecimal(CANTIDAD_INSUMO_CONJUNTO);
                    objetoWelvivo.Id_unidad_de_medida_insumo_conjunto = Convert.ToInt32(UNIDAD_CONJUNTO_INSUMO);
                    objetoWelvivo.Codigo_producto = CODIGO_DE_PRODUCTO;
                    objetoWelvivo.Cantidad_producto = Convert.ToDecimal(CANTIDAD_DE_PRODUCTO);
                    objetoWelvivo.Id_unidad_de_medida_producto = Convert.ToInt32(UNIDAD_DE_PRODUCTO);
                    objetoWelvivo.Expediente = EXPEDIENTE;
                    // The row total is quantity times the per-unit value from txt_valorCif,
                    // computed in double and cast to decimal. Example: quantity "2.5" and
                    // valor_CIF 10 give 25; with txt_valorCif empty, btn_cargar_Click passes 0 and
                    // the total is 0.
                    objetoWelvivo.Valor_cif =(decimal)(Convert.ToDouble(CANTIDAD_INSUMO_CONJUNTO)* valor_CIF);
                    _listWelvivo.Add(objetoWelvivo);
                    // Clears only the per-row inputs; WELVIVO, expediente and relation code stay
                    // filled for the next row.
                    ClearTXT();                                        
                }
                else
                {
                    // ValidarConjuntos runs again only to choose the message; if it passes here,
                    // one of the duplicate checks must have failed.
                    if (!ValidarConjuntos(CODIGO_DE_CONJUNTO, CODIGO_DE_INSUMO))
                    {
                        MessageBox.Show("Solo puede cargar un codigo de Insumo o Conjunto a la vez.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                    else 
                    { 
                        MessageBox.Show("No puede repetir el Codigo de Conjunto o Insumo, el mismo ya fue cargado", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("Ha ocurrido una Excepción al cargar los datos. \n"+ex.Message.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Clearing here means a bad quantity also discards the codes already picked, so
                // they must be picked again.
                ClearTXT();                         
            }
        }



        /// <summary>
        /// Returns false when an existing row already holds this non-empty conjunto code, compared
        /// with ordinal, case-sensitive ==. An empty code returns true at its first match, so rows
        /// carrying an insumo never count as conjunto duplicates. Example: with a row holding
        /// conjunto "" and insumo "A", adding conjunto "C" passes, while a second "C" fails.
        /// </summary>
        private Boolean ValidarDuplicadoDeConjuntosEnLista(string CODIGO_DE_CONJUNTO)
        {
            foreach(FenradorDA.Entidades.Welvivo objeto in _listWelvivo)
            {
                if (objeto.Codigo_conjunto == CODIGO_DE_CONJUNTO)
                {
                    if (string.IsNullOrEmpty(CODIGO_DE_CONJUNTO))
                    {
                        return true;
                    }
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// Mirror of the conjunto check on Codigo_insumo: adding insumo "A" twice fails the second
        /// time, while the empty insumo of conjunto rows is never treated as a duplicate.
        /// </summary>
        private Boolean ValidarDuplicadoDeInsumosEnLista(string CODIGO_DE_INSUMO)
        {
            foreach(FenradorDA.Entidades.Welvivo objeto in _listWelvivo)
            {
                if (objeto.Codigo_insumo == CODIGO_DE_INSUMO)
                {
                    if (string.IsNullOrEmpty(CODIGO_DE_INSUMO))
                    {
                        return true;
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// True only when exactly one of the two codes is non-empty: ("", "I1") and ("C1", "")
        /// pass, while ("C1", "I1") and ("", "") fail. Both callers pass TextBox.Text values.
        /// </summary>
        private Boolean ValidarConjuntos(String Conjunto, String Insumo)
        {
            if (string.IsNullOrEmpty(Conjunto) && Insumo.Length > 0)
            {
                return true;
            }
            else if (string.IsNullOrEmpty(Insumo) && Conjunto.Length > 0)
            {
                return true;
            }
            else if (Conjunto.Length > 0 && Insumo.Length > 0)
            {
                return false;
            }
            else if (Conjunto.Length == 0 && Insumo.Length == 0)
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// Reads every input box, with textBox1 as the expediente; the CIF text is converted here,
        /// outside AgregarRIPS's try block, and an empty box becomes 0.
        /// </summary>
        private void btn_cargar_Click(object sender, EventArgs e)
        {
            AgregarRIPS(txt_codigoDeWELVIVO.Text.ToString(),textBox1.Text.ToString(),txt_codigoRIPS.Text.ToString(), txt_codigo_de_conjunto.Text.ToString(), txt_codigo_de_insumo.Text.ToString(), txt_cantidad_insumo_conjunto.Text.ToString(), txt_Unidad_insumo_conjunto.Text.ToString(), txt_codigo_producto.Text.ToString(), txt_cantidad_producto.Text.ToString(), txt_unidad_producto.Text.ToString(),string.IsNullOrEmpty(txt_valorCif.Text) ? 0 : Convert.ToDouble(txt_valorCif.Text.ToString()));
        }

        /// <summary>
        /// Also moves focus to the insumo/conjunto quantity box, where each add and each edit ends.
        /// </summary>
        private void ClearTXT()
        {
            this.txt_cantidad_insumo_conjunto.Clear();
            this.txt_cantidad_producto.Clear();
            this.txt_codigo_de_conjunto.Clear();
            this.txt_codigo_de_insumo.Clear();
            this.txt_codigo_producto.Clear();
            this.txt_Unidad_insumo_conjunto.Clear();
            this.txt_unidad_producto.Clear();
            this.txt_valorCif.Clear();
            this.txt_cantidad_insumo_conjunto.Select();
        }

        /// <summary>
        /// Wired to the conjunto box's KeyDown; takes no action, and that box is disabled and
        /// read-only.
        /// </summary>
        private void txt_codigo_de_conjunto_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Takes no action.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebinds and shows the preview through LoadGridControlVistaPrevia.
        /// </summary>
        private void btn_VistaPrevia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LoadGridControlVistaPrevia();
        }

        /// <summary>
        /// Shows the preview over the input area and rebinds it to _listWelvivo each time, so rows
        /// added since the last showing appear. The column names below must match Welvivo
        /// properties; BestFitColumns runs before the columns are reordered, captioned and hidden.
        /// </summary>
        private void LoadGridControlVistaPrevia()
        {
            lbl_Modificar.Visible = true;
            this.gridControlVistaPrevia.Visible = true;
            this.gridViewVistaPrevia.RefreshData();

            // Editing is off so Enter and double-click act on the focused row instead of starting
            // a cell edit.
            this.gridControlVistaPrevia.DataSource = _listWelvivo;
            this.gridViewVistaPrevia.OptionsBehavior.Editable = false;
            
            this.gridViewVistaPrevia.BestFitColumns();
            this.gridViewVistaPrevia.Columns["WELVIVO1"].VisibleIndex = 0;
            this.gridViewVistaPrevia.Columns["Codigo_de_relacion"].VisibleIndex = 1;
            this.gridViewVistaPrevia.Columns["Codigo_producto"].VisibleIndex = 2;
            this.gridViewVistaPrevia.Columns["Cantidad_producto"].VisibleIndex = 3;
            this.gridViewVistaPrevia.Columns["Id_unidad_de_medida_producto"].VisibleIndex = 4;
            this.gridViewVistaPrevia.Columns["Codigo_insumo"].VisibleIndex = 5;
            this.gridViewVistaPrevia.Columns["Cantidad_insumo_conjunto"].VisibleIndex = 6;
            this.gridViewVistaPrevia.Columns["Id_unidad_de_medida_insumo_conjunto"].VisibleIndex = 7;
            this.gridViewVistaPrevia.Columns["Fecha_de_alta"].VisibleIndex = 8;
            this.gridViewVistaPrevia.Columns["Valor_cif"].VisibleIndex = 9;
            this.gridViewVistaPrevia.Columns["WELVIVO1"].Caption = "WELVIVO";
            this.gridViewVistaPrevia.Columns["Codigo_de_relacion"].Caption = "REL I-P";
            this.gridViewVistaPrevia.Columns["Codigo_producto"].Caption = "Codigo Producto";
            this.gridViewVistaPrevia.Columns["Cantidad_producto"].Caption = "Cantidad";
            this.gridViewVistaPrevia.Columns["Id_unidad_de_medida_producto"].Caption = "UM";
            this.gridViewVistaPrevia.Columns["Codigo_insumo"].Caption = "Codigo Insumo";
            this.gridViewVistaPrevia.Columns["Cantidad_insumo_conjunto"].Caption = "Cantidad Insumo/Conjunto";
            this.gridViewVistaPrevia.Columns["Id_unidad_de_medida_insumo_conjunto"].Caption = "UM";
            this.gridViewVistaPrevia.Columns["Fecha_de_alta"].Caption = "Fecha de Alta";
            this.gridViewVistaPrevia.Columns["Valor_cif"].Caption = "Valor Promedio";
            // All of these except Codigo_conjunto are fields AgregarRIPS leaves unset;
            // Codigo_conjunto stays readable through GetRowCellValue while hidden, and
            // ModificarRIP reads it that way.
            this.gridViewVistaPrevia.Columns["Cantidad_merma"].Visible = false;
            this.gridViewVistaPrevia.Columns["Id_unidad_de_medida_merma"].Visible = false;
            this.gridViewVistaPrevia.Columns["Cantidad_reciduos"].Visible = false;
            this.gridViewVistaPrevia.Columns["Id_unidad_de_medida_residuos"].Visible = false;
            this.gridViewVistaPrevia.Columns["Cantidad_de_sobrantes"].Visible = false;
            this.gridViewVistaPrevia.Columns["Id_unidad_de_medida_sobrantes"].Visible = false;
            this.gridViewVistaPrevia.Columns["Item"].Visible = false;
            this.gridViewVistaPrevia.Columns["Fila"].Visible = false;
            this.gridViewVistaPrevia.Columns["Id_unidad_de_medida_perdidas"].Visible = false;
            this.gridViewVistaPrevia.Columns["Cantidad_perdidas"].Visible = false;
            this.gridViewVistaPrevia.Columns["Codigo_conjunto"].Visible = false;
        }

        /// <summary>
        /// Hides the preview and its Enter hint; the list itself is untouched.
        /// </summary>
        private void btn_OcultarVistaPrevia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gridControlVistaPrevia.Visible = false;
            this.lbl_Modificar.Visible = false;
        }

        /// <summary>
        /// Exports gridViewVistaPrevia, which this form binds only in LoadGridControlVistaPrevia,
        /// so the file reflects the list as of the last preview.
        /// </summary>
        private void btn_Exportar_Insert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            FenradorDA.Entidades.Utils.ExportToExcel(gridViewVistaPrevia, "ReporteWELVIVO");
            
        }

        /// <summary>
        /// The ribbon Guardar button is wired to this handler, which saves without the
        /// relation-code check made in btn_guardarDocumento_ItemClick.
        /// </summary>
        private void btn_guardarDocumento_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveRIPS();
        }

        /// <summary>
        /// Opens the deletion form as a modal dialog, so this form waits until it closes.
        /// </summary>
        private void btn_EliminarRIP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Fenrador.WELVIVO.Relacion.EliminarRelacion.frmEliminarRIP eliminar = new EliminarRelacion.frmEliminarRIP();
            eliminar.ShowDialog();
        }

        /// <summary>
        /// Enter in the preview grid hands the focused row to ModificarRIP for editing.
        /// </summary>
        private void gridViewVistaPrevia_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    ModificarRIP();
                    break;
            }
        }

        private void gridViewVistaPrevia_DoubleClick(object sender, EventArgs e)
        {
            ModificarRIP();
        }

        /// <summary>
        /// Moves the focused preview row back into the input boxes for editing by removing its
        /// entity from _listWelvivo; pressing Agregar then appends the edited version at the end of
        /// the list. Does nothing when the preview has no rows.
        /// </summary>
        private void ModificarRIP()
        {
            if (this.gridViewVistaPrevia.RowCount > 0)
            {
                // Clears first so values from an earlier entry do not mix with the restored ones.
                ClearTXT();
                string codigoDeWELVIVO = this.gridViewVistaPrevia.GetRowCellValue(this.gridViewVistaPrevia.FocusedRowHandle, this.gridViewVistaPrevia.Columns["WELVIVO1"]).ToString();
                string codigoDeRELACION = this.gridViewVistaPrevia.GetRowCellValue(this.gridViewVistaPrevia.FocusedRowHandle, this.gridViewVistaPrevia.Columns["Codigo_de_relacion"]).ToString();
                string codigoDeCONJUNTO = this.gridViewVistaPrevia.GetRowCellValue(this.gridViewVistaPrevia.FocusedRowHandle, this.gridViewVistaPrevia.Columns["Codigo_conjunto"]).ToString();
                string codigoDeINSUMO = this.gridViewVistaPrevia.GetRowCellValue(this.gridViewVistaPrevia.FocusedRowHandle, this.gridViewVistaPrevia.Columns["Codigo_insumo"]).ToString();
                string cantidadDeCONJUNTOINSUMO = this.gridViewVistaPrevia.GetRowCellValue(this.gridViewVistaPrevia.FocusedRowHandle, this.gridViewVistaPrevia.Columns["Cantidad_insumo_conjunto"]).ToString();
                string unidadDeCONJUNTOINSUMO = this.gridViewVistaPrevia.GetRowCellValue(this.gridViewVistaPrevia.FocusedRowHandle, this.gridViewVistaPrevia.Columns["Id_unidad_de_medida_insumo_conjunto"]).ToString();
                string codigoDeProducto = this.gridViewVistaPrevia.GetRowCellValue(this.gridViewVistaPrevia.FocusedRowHandle, this.gridViewVistaPrevia.Columns["Codigo_producto"]).ToString();
                string cantidadDeProducto = this.gridViewVistaPrevia.GetRowCellValue(this.gridViewVistaPrevia.FocusedRowHandle, this.gridViewVistaPrevia.Columns["Cantidad_producto"]).ToString();
                string unidadDeProducto = this.gridViewVistaPrevia.GetRowCellValue(this.gridViewVistaPrevia.FocusedRowHandle, this.gridViewVistaPrevia.Columns["Id_unidad_de_medida_producto"]).ToString();

                // Finds the entity by comparing every key field with the row's text, converting
                // the quantities back with Convert.ToDecimal; the first match is taken, so
                // identical rows are removed one per call.
                foreach (FenradorDA.Entidades.Welvivo welvivo in _listWelvivo)
                {
                    if (welvivo.Codigo_de_relacion==codigoDeRELACION 
                        && welvivo.Codigo_conjunto== codigoDeCONJUNTO 
                        && welvivo.Codigo_insumo == codigoDeINSUMO 
                        && welvivo.Cantidad_insumo_conjunto== Convert.ToDecimal(cantidadDeCONJUNTOINSUMO) 
                        && welvivo.Id_unidad_de_medida_insumo_conjunto== Convert.ToDouble(unidadDeCONJUNTOINSUMO) 
                        && welvivo.Codigo_producto==codigoDeProducto 
                        && welvivo.Cantidad_producto== Convert.ToDecimal(cantidadDeProducto) 
                        && welvivo.Id_unidad_de_medida_producto.ToString()==unidadDeProducto )
                    {
                        

                        txt_codigoDeWELVIVO.Text = welvivo.WELVIVO1;
                        txt_codigoRIPS.Text = codigoDeRELACION;
                        txt_codigo_de_conjunto.Text = codigoDeCONJUNTO;
                        txt_codigo_de_insumo.Text = codigoDeINSUMO;
                        txt_cantidad_insumo_conjunto.Text = cantidadDeCONJUNTOINSUMO;
                        txt_Unidad_insumo_conjunto.Text = unidadDeCONJUNTOINSUMO;
                        txt_codigo_producto.Text = codigoDeProducto;
                        txt_cantidad_producto.Text = cantidadDeProducto;
                        txt_unidad_producto.Text = unidadDeProducto;
                        // Removing from the list being enumerated works only because the loop
                        // breaks right after; continuing the foreach would throw
                        // InvalidOperationException.
                        _listWelvivo.Remove(welvivo);
                        break;
                    }
                }

                // Hides the preview so the restored values are visible for editing.
                this.gridControlVistaPrevia.Visible = false;
                this.lbl_Modificar.Visible = false;
            }
        }

        /// <summary>
        /// Wired to the unit panel's Enter event in the designer; takes no action.
        /// </summary>
        private void gpb_CodigosDeUnidades_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to label5's Click in the designer; takes no action.
        /// </summary>
        private void label5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to InputLanguageChanging in the designer; takes no action, so the language change
        /// goes ahead.
        /// </summary>
        private void frmRelacion_InputLanguageChanging(object sender, InputLanguageChangingEventArgs e)
        {
        }

    }
}
