/*
 * Runs an entry screen for one catalog article: it loads reference lists of inputs, countries, NCM
 * codes, goods states, catalogs and units, then lets the user pick a catalog and an article, fills
 * the derived fields and moves focus from field to field on Enter. Each reference list comes from
 * Alpha.Util.Cache when present. Otherwise it is read from the database and cached for the number
 * of minutes stored under a matching CacheCantidad key, which Actualizaciones seeds and reloads on
 * a timer. Presentations with balance are read once at load and narrowed per article when
 * positions are entered, through a dialog that gets the shared list by reference. Unit, country
 * and goods-state codes are checked against the cached lists, and TextChanged handlers paint a box
 * green when it holds a usable value.
 */
using Fenrador.ServiceAccess.WSSintiaTest;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using FenradorDA;
using FenradorDA.Entidades;
using Fenrador.ReportesForms;
using Fenrador.FuncionesGenerales;

namespace Fenrador.Presentaciones
{
    public partial class FrmInterno : Form
    {
        /// <summary>
        /// Designer controls. The KeyDown handlers below chain focus between these boxes on Enter,
        /// and the TextChanged handlers set their background colors.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txt_Filler;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txt_KGBruto;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt_KGNeto;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txt_EstadoMercaderiaDescripcion;
        private System.Windows.Forms.TextBox txt_EstadoMercaderiaCodigo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt_DescripcionPaisProcedencia;
        private System.Windows.Forms.TextBox txt_CodigoPaisProcedencia;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt_PaisOrigenDescripcion;
        private System.Windows.Forms.TextBox txt_PaisOrigenCodigo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_FOB_Total;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_Unitario;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_cantidad;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_unidadEstadisticaDescripcion;
        private System.Windows.Forms.TextBox txt_unidadEstadisticaCodigo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_UnidadDeclaradaDescripcion;
        private System.Windows.Forms.TextBox txt_UnidadDeclaradaCodigo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_posicion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_articulo;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.GridControl gridControlListaArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaArticulos;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Catalogos;
        private System.Windows.Forms.TextBox txt_CantidadEstadistica;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txt_sufijos;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txt_descripcionMaria;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lbl_Reintegros;
        private System.Windows.Forms.Label lbl_LNA_Alerta;
        private System.Windows.Forms.TextBox txt_facturas;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txt_DescripcionNCM;
        private System.Windows.Forms.ListBox lb_facturas;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Factura;
        private System.Windows.Forms.Label lbl_ImpoFenrador;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem transferirASintiaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generarReportesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem actualizarArticuloF9ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guardarArticuloF11ToolStripMenuItem;
        private System.Windows.Forms.TextBox txt_IDRegistro;
        private System.Windows.Forms.TextBox txt_cantidadPresentacion;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ToolStripMenuItem presentacionesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportarArticulosEnExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem afectadasToolStripMenuItem;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblPresentacion;

        private decimal cantidadTotal;
        List<UM> listUnidades = new List<UM>();
        List<NCM> listNCM = new List<NCM>();
        List<EstadoMercaderia> listEstadoMercaderia = new List<EstadoMercaderia>();
        List<Catalogo> listCatalogo = new List<Catalogo>();
        List<Articulo> listArticulos = new List<Articulo>();
        List<Pais> listPaises = new List<Pais>();
        List<Insumo> listInsumos = new List<Insumo>();
        List<PresentacionDescarga> listPresentacionesUtilizadas = new List<PresentacionDescarga>();
        /// <summary>
        /// Presentations with balance, sorted by ItemID in descending order. The field is public
        /// and is passed by ref to frmBuscarPresentaciones, so that dialog works on this same list.
        /// </summary>
        public List<PresentacionDescarga> listPresentacionesDescarga = new List<PresentacionDescarga>();
        List<Articulo> listArticulosCargados = new List<Articulo>();

        /// <summary>
        /// Description of the article last loaded by CargarCamposWithCatalogo.
        /// </summary>
        string DescripcionPA = "";

        /// <summary>
        /// While true, loading an article keeps the invoice reference already in txt_facturas
        /// instead of overwriting it with the catalog value.
        /// </summary>
        bool ArticuloEnEdicion = false;

        private System.ComponentModel.IContainer components = null;

        public FrmInterno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Startup order matters: presentations first, then the six reference lists, then the
        /// catalog combo is filled from listCatalogo, and last the periodic reload is registered.
        /// </summary>
        private async void FrmInterno_Load(object sender, EventArgs e)
        {
            await LoadPresentacionesConSaldo();

            // The lambda is async, so StartNew returns a task of a task. Unwrap yields the inner
            // task, which finishes only after all six loads have run in sequence.
            var task = Task.Factory.StartNew(async () =>
            {
                await LoadInsumos();
                await LoadPaises();
                await LoadNcm();
                await LoadEstadoMercaderia();
                await LoadCatalogos();
                await LoadUnidades();

            }
            ).Unwrap();

            // Blocks until the lists are filled, so the loop below sees the loaded catalogs and
            // not the empty initial list.
            task.Wait();
            // The combo holds catalog IDs as plain items. getTagFromCombo later passes the
            // selected item's text to the article query.
            foreach (var x in listCatalogo)
                cmb_Catalogos.Properties.Items.Add(x.ID);
            
            // Registers Actualizaciones(13) with Times, passing 3000000 as its second argument.
            Times.Initialize(() => Actualizaciones(13), 3000000);

        }

        // Vuelve a leer las listas que vencieron en la cache; sin CacheCantidad* configurado, cada lista dura los minutos dados
        void Actualizaciones(int minutos)
        {
            // The suffixes match the CacheCantidad keys that the Load methods read, for example
            // CacheCantidadNcm in LoadNcm. A key is seeded with the given minutes only when it is
            // missing, so an existing count is kept.
            foreach (var clave in new[] { "Insumo", "Paises", "Catalogo", "EstadoMercaderia", "Ncm", "Unidades" })
                if (Alpha.Util.Cache.GetCache("CacheCantidad" + clave) == null)
                    Alpha.Util.Cache.AddCacheWhithDependency("CacheCantidad" + clave, minutos, TimeSpan.FromDays(1));
            // The Load methods contain no await, so each one runs to completion when it is called.
            // Lists still in the cache are reused, and only expired ones are read from the
            // database again.
            Task.WaitAll(LoadInsumos(), LoadPaises(), LoadNcm(), LoadEstadoMercaderia(), LoadCatalogos(), LoadUnidades());
        }

        /// <summary>
        /// Fills listPresentacionesDescarga from the web-service data access. A null result leaves
        /// the list as it was.
        /// </summary>
        async Task LoadPresentacionesConSaldo()
        {
            // Any failure is swallowed, so the form still opens, and with no presentations each
            // article later finds no balance.
            try
            {

                var presentacionesWS = await FenradorDA.SqlFactoryDA.GetPresentacionDAWS(LeerDataAccess.Connection).GetPresentacionesForRecepcionAsync();
                if (presentacionesWS != null)
                {

                    // The descending ItemID order is the order the selection dialog receives.
                    listPresentacionesDescarga = presentacionesWS.OrderByDescending(w => w.ItemID).ToList();

                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Same cache-or-database pattern as the other Load methods, with two filter values added
        /// for the database query.
        /// </summary>
        async Task LoadInsumos()
        {
            // The filters are read from the cache on every call but only used on a miss. A cached
            // list is returned no matter what the filters hold now.
            string filtro = Convert.ToString(Alpha.Util.Cache.GetCache("Insumos_Filtro"));
            string filtroOperacion = Convert.ToString(Alpha.Util.Cache.GetCache("Insumos_FiltroOperacion"));

            if (Alpha.Util.Cache.GetCache("Insumos") != null)
                listInsumos = (List<Insumo>)Alpha.Util.Cache.GetCache("Insumos");
            else
            {
                listInsumos = FenradorDA.SqlFactoryDA.
                            GetInsumoDA(LeerDataAccess.Connection).
                            GetInsumoFromByFilterOperacion(filtro, filtroOperacion);

                // The lifetime is read as whole minutes from CacheCantidadInsumo. If the value is
                // missing or not an integer, TryParse fails, num stays 0 and a zero TimeSpan is
                // passed. With 13 stored, the TimeSpan is 00:13:00.
                int num = 0;
                int.TryParse(Convert.ToString(Alpha.Util.Cache.GetCache("CacheCantidadInsumo")), out num);
                var cacheDependency = new TimeSpan(0, num, 0);

                Alpha.Util.Cache.AddCacheWhithDependency("Insumos", listInsumos, cacheDependency);
            }
        }
        /// <summary>
        /// Countries, cached under Paises for the minutes in CacheCantidadPaises. The country-code
        /// lookups below match against Pais.Id.
        /// </summary>
        async Task LoadPaises()
        {
            if (Alpha.Util.Cache.GetCache("Paises") != null)
                listPaises = (List<Pais>)Alpha.Util.Cache.GetCache("Paises");
            else
            {
                listPaises = FenradorDA.SqlFactoryDA.
                            GetPaisDA(LeerDataAccess.Connection).
                            GetPaises();

                int num = 0;
                int.TryParse(Convert.ToString(Alpha.Util.Cache.GetCache("CacheCantidadPaises")), out num);
                var cacheDependency = new TimeSpan(0, num, 0);

                Alpha.Util.Cache.AddCacheWhithDependency("Paises", listPaises, cacheDependency);
            }
        }
        /// <summary>
        /// Catalogs, cached under Catalogos for the minutes in CacheCantidadCatalogo. They feed the
        /// catalog combo during load.
        /// </summary>
        async Task LoadCatalogos()
        {
            if (Alpha.Util.Cache.GetCache("Catalogos") != null)
                listCatalogo = (List<Catalogo>)Alpha.Util.Cache.GetCache("Catalogos");
            else
            {
                listCatalogo = FenradorDA.SqlFactoryDA.
                            GetCatalogoDA(LeerDataAccess.Connection).
                            GetAllCAtalogosfromDatabase();

                int num = 0;
                int.TryParse(Convert.ToString(Alpha.Util.Cache.GetCache("CacheCantidadCatalogo")), out num);
                var cacheDependency = new TimeSpan(0, num, 0);

                Alpha.Util.Cache.AddCacheWhithDependency("Catalogos", listCatalogo, cacheDependency);
            }
        }
        /// <summary>
        /// Goods states, cached under EstadoMercaderia for the minutes in
        /// CacheCantidadEstadoMercaderia. The goods-state lookup matches against Codigo.
        /// </summary>
        async Task LoadEstadoMercaderia()
        {
            if (Alpha.Util.Cache.GetCache("EstadoMercaderia") != null)
                listEstadoMercaderia = (List<EstadoMercaderia>)Alpha.Util.Cache.GetCache("EstadoMercaderia");
            else
            {
                listEstadoMercaderia = FenradorDA.SqlFactoryDA.
                            GetEstadoMercaderiaDA(LeerDataAccess.Connection).
                            GetAllEstadoMercaderiafromDatabase();

                int num = 0;
                int.TryParse(Convert.ToString(Alpha.Util.Cache.GetCache("CacheCantidadEstadoMercaderia")), out num);
                var cacheDependency = new TimeSpan(0, num, 0);

                Alpha.Util.Cache.AddCacheWhithDependency("EstadoMercaderia", listEstadoMercaderia, cacheDependency);
            }
        }
        /// <summary>
        /// NCM codes, cached under Ncm for the minutes in CacheCantidadNcm.
        /// </summary>
        async Task LoadNcm()
        {
            if (Alpha.Util.Cache.GetCache("Ncm") != null)
                listNCM = (List<NCM>)Alpha.Util.Cache.GetCache("Ncm");
            else
            {
                listNCM = FenradorDA.SqlFactoryDA.
                            GetNcmDA(LeerDataAccess.Connection).
                            GetAllNCMfromDatabase();

                int num = 0;
                int.TryParse(Convert.ToString(Alpha.Util.Cache.GetCache("CacheCantidadNcm")), out num);
                var cacheDependency = new TimeSpan(0, num, 0);

                Alpha.Util.Cache.AddCacheWhithDependency("Ncm", listNCM, cacheDependency);
            }
        }

        /// <summary>
        /// Asks the web service whether the NCM code is on the restriction list. On true it shows a
        /// message and turns on both alert labels. This method never hides them again.
        /// </summary>
        async Task TieneLNA(string pa)
        {
            try
            {
                Fenrador.ServiceAccess.WSServices service = new Fenrador.ServiceAccess.WSServices();
                // The call is synchronous, so the UI thread waits for the service before the
                // method returns.
                var result = service.ExisteProductoEnListaDeRestriccion(pa);

                if (result)
                {

                    MessageBox.Show("El producto se encuentra en LNA.");
                    lbl_LNA_Alerta.Visible = true;
                    lbl_LNA_Alerta.Text = "(!) El producto se encuentra en LNA";

                    lbl_Reintegros.Visible = true;
                    lbl_Reintegros.Text = "Tiene reintegros por el 99%";
                }
            }
            catch (Exception ex)
            {
                // Only connection failures are reported. Every other exception leaves the labels
                // untouched, with no message.
                if (ex.Message.Contains("Unable to connect"))
                    MessageBox.Show("Sin conexión al servicio de reintegros.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
            }
        }

        /// <summary>
        /// Units, cached under Unidades for the minutes in CacheCantidadUnidades. Both unit-code
        /// lookups match against Id_unidad_de_medida.
        /// </summary>
        async Task LoadUnidades()
        {
            if (Alpha.Util.Cache.GetCache("Unidades") != null)
                listUnidades = (List<UM>)Alpha.Util.Cache.GetCache("Unidades");
            else
            {
                listUnidades = FenradorDA.SqlFactoryDA.
                            GetUnidadesDA(LeerDataAccess.Connection).
                            GetAllUMfromDatabase();

                int num = 0;
                int.TryParse(Convert.ToString(Alpha.Util.Cache.GetCache("CacheCantidadUnidades")), out num);
                var cacheDependency = new TimeSpan(0, num, 0);

                Alpha.Util.Cache.AddCacheWhithDependency("Unidades", listUnidades, cacheDependency);
            }
        }

        /// <summary>
        /// Replaces listArticulos with the articles of the selected catalog. The autocomplete, the
        /// F6 picker and CargarCamposWithCatalogo all read this list.
        /// </summary>
        private void cargarArticulos()
        {
            listArticulos = FenradorDA.SqlFactoryDA.
                            GetCatalogoDA(LeerDataAccess.Connection).
                            GetAllArticulosByCatalogofromDatabase(getTagFromCombo());

        }

        /// <summary>
        /// Returns the selected catalog ID as text. With no selection it warns the user and returns
        /// an empty value, which is then passed straight to the article query.
        /// </summary>
        private string getTagFromCombo()
        {
            if (cmb_Catalogos.SelectedIndex != -1)
                return cmb_Catalogos.SelectedItem.ToString();
            else
            {
                MessageBox.Show("Seleccione un catalogo del combo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return "";
            }
        }

        /// <summary>
        /// Rebuilds the autocomplete source from every loaded article ID while the text is 3 to 5
        /// characters long. Typing "ABC" builds it; at six characters or more the last source stays
        /// in place.
        /// </summary>
        private void txt_articulo_TextChanged(object sender, EventArgs e)
        {
            TextBox c = sender as TextBox;
            if (c != null)
            {
                if (c.Text.Length >= 3 && c.Text.Length < 6)
                {
                    // The array is sized to listArticulos.Count and filled in list order, so each
                    // slot holds one article ID.
                    string[] valorAutoCadena = new string[this.listArticulos.Count];
                    int valoridx = 0;
                    foreach (Articulo artCatalogos in this.listArticulos)
                    {
                        valorAutoCadena[valoridx] = artCatalogos.ID_Articulo;
                        valoridx++;
                    }

                    AutoCompleteStringCollection col = new AutoCompleteStringCollection();
                    col.AddRange(valorAutoCadena);
                    this.txt_articulo.AutoCompleteCustomSource = col;
                }
            }

            // Green marks a non-empty article box, whatever the text.
            if (txt_articulo.Text.Length != 0)
                txt_articulo.BackColor = Color.LightGreen;
            else
                txt_articulo.BackColor = Color.White;
        }
        /// <summary>
        /// Choosing a catalog reloads its articles and puts focus in the article box for typing.
        /// </summary>
        private void cmb_Catalogos_SelectedIndexChanged(object sender, EventArgs e)
        {
            cargarArticulos();
            txt_articulo.Select();
        }
        /// <summary>
        /// F6 and Enter both end by filling the fields and focusing the position box, but only when
        /// the article text is not blank.
        /// </summary>
        private void txt_articulo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F6:

                    // The picker gets the current catalog's articles. Its chosen ID replaces the
                    // typed text, so canceling can clear the box and skip the field fill.
                    var frm = new frmSeleccionarArticulo(listArticulos);
                    frm.ShowDialog();
                    txt_articulo.Text = frm.ArticuliSeleccionado;
                    if (!string.IsNullOrWhiteSpace(txt_articulo.Text))
                    {
                        CargarCamposWithCatalogo();
                        txt_posicion.Select();
                    }

                    break;

                case Keys.Return:

                    if (!string.IsNullOrWhiteSpace(txt_articulo.Text))
                    {
                        CargarCamposWithCatalogo();
                        txt_posicion.Select();
                    }

                    break;

            }

        }
        /// <summary>
        /// Shows the NCM description when the code is found. A missing code or any error leaves the
        /// previous description in place.
        /// </summary>
        async Task LoadDescripcionNCM(string pa)
        {
            try
            {
                var ncm = await FenradorDA.SqlFactoryDA.GetNcmDA(LeerDataAccess.Connection).GetNcmByCodigo(pa);
                if (ncm != null)
                    txt_DescripcionNCM.Text = ncm.Descripcion;
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Fills the derived fields from the catalog article and its input. Because the method is
        /// async void, the caller goes on at its first incomplete await, so focus can move to the
        /// position box before the NCM description arrives.
        /// </summary>
        private async void CargarCamposWithCatalogo()
        {
            // Exact, case-sensitive match on ID_Articulo. An ID typed in other casing finds
            // nothing and the method does nothing.
            var artiCatalogo = listArticulos.FirstOrDefault(w => w.ID_Articulo == txt_articulo.Text);
            // An article with ID_Insumo 0 has no input to draw from, so none of the fields are
            // filled.
            if (artiCatalogo != null && artiCatalogo.ID_Insumo != 0)
            {
                // HABILITO LA POSICION DE CADA ARTICULO
                txt_posicion.Enabled = true;

                // IDs are compared as text, so the two ID types only need to print the same. The
                // first match wins.
                var insumo = (from i in listInsumos
                              where i.ID_Insumo.ToString() == artiCatalogo.ID_Insumo.ToString()
                              select i).ToList<Insumo>().FirstOrDefault<Insumo>();
                // Returning here leaves the position box enabled with the other fields unchanged.
                if (insumo == null)
                    return;

                txt_articulo.Text = artiCatalogo.ID_Articulo;
                txt_unidadEstadisticaCodigo.Text = insumo.Unidad_Estadistica;
                txt_unidadEstadisticaDescripcion.Text = insumo.Unidad_Estadistica_Descripcion;
                // Net kilograms come from the input's unit weight, not from user entry.
                txt_KGNeto.Text = insumo.Peso_Neto_Unitario.ToString();

                txt_KGNeto.BackColor = Color.LightGreen;
                txt_unidadEstadisticaCodigo.BackColor = Color.LightGreen;
                txt_unidadEstadisticaDescripcion.BackColor = Color.LightGreen;


                // GUARDO LOS CAMPOS COMUNES DE LOS DOCUMENTOS
                txt_PaisOrigenCodigo.Text = artiCatalogo.Pais_Procedencia;
                if (this.ArticuloEnEdicion == false)
                {
                    txt_facturas.Text = artiCatalogo.Documento_Comercial_referencia;
                }

                txt_Filler.Text = artiCatalogo.Filler;
                txt_sufijos.Text = artiCatalogo.Sufijos;
                txt_CantidadEstadistica.Text = artiCatalogo.CantidadEstadistica.ToString();
                // TieneLNA runs before the NCM description is loaded, and both use the article's
                // NCM code. An LNA hit shows its message box first.
                DescripcionPA = artiCatalogo.Descripcion;
                await TieneLNA(artiCatalogo.NCM);
                await LoadDescripcionNCM(artiCatalogo.NCM);
            }
        }
        private void txt_posicion_TextChanged(object sender, EventArgs e)
        {
            if (txt_posicion.Text.Length != 0)
                txt_posicion.BackColor = Color.LightGreen;
            else
                txt_posicion.BackColor = Color.White;
        }
        /// <summary>
        /// On Enter, picks the presentations for the article and checks that every dash-separated
        /// position typed exists among them. If all are found, focus moves on.
        /// </summary>
        private async void txt_posicion_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {

                case Keys.Return:

                    if (!string.IsNullOrWhiteSpace(txt_posicion.Text))
                    {

                        try
                        {

                            this.txt_posicion.Text.Replace("-", string.Empty);
                            // The text is uppercased and trimmed before splitting, so the
                            // positions compared below are uppercase and the Ubicacion values must
                            // match in that case.
                            this.txt_posicion.Text = this.txt_posicion.Text.ToUpper().Trim();
                            // Parsing the quantity or the record ID throws on non-numeric text.
                            // The catch below shows that message. The selection dialog opens again
                            // on every Enter.
                            listPresentacionesUtilizadas = BuscarPresentacionesConSaldo(txt_articulo.Text.Trim(), Convert.ToDecimal(txt_cantidad.Text), Convert.ToInt32(txt_IDRegistro.Text.Trim()));
                            // No presentation for the article, or nothing picked, ends the check
                            // with no message.
                            if (listPresentacionesUtilizadas == null || listPresentacionesUtilizadas.Count == 0)
                                return;

                            // "A1-B2" splits into "A1" and "B2". A doubled dash gives an empty
                            // token, which the pattern below also accepts.
                            var lstPoisiciones = txt_posicion.Text.Split(char.Parse("-"));
                            var quedoFaltante = false;
                            var cadenaFaltantes = "";
                            var existePos = false;
                            // Letters including Spanish accented ones and ñ, plus digits. Spaces
                            // or symbols inside a token fail the match.
                            var patternLettersAndDigits = "^[a-zA-ZáéíóúÁÉÍÓÚñÑ0-9]*$";

                            // Any token that fails the pattern ends the handler silently, before
                            // any lookup.
                            foreach (var _pos in lstPoisiciones)
                            {
                                if (System.Text.RegularExpressions.Regex.IsMatch(_pos, patternLettersAndDigits))
                                    continue;
                                else
                                    return; 

                            }

                            // Each token must equal the Ubicacion of at least one selected
                            // presentation. Tokens with no match are gathered into
                            // cadenaFaltantes.
                            foreach (var poiciones in lstPoisiciones)
                            {
                                existePos = false;
                                foreach (PresentacionDescarga p in this.listPresentacionesUtilizadas)
                                {
                                    if (p.Ubicacion.Equals(poiciones.ToUpper().Trim()))
                                    {
                                        existePos = true;
                                    }
                                }

                                if (!existePos)
                                {
                                    quedoFaltante = true;
                                    cadenaFaltantes += poiciones + " ";
                                }
                            }
                            // For "A1-C3" when only A1 exists, the message lists "C3 " and focus
                            // stays in the position box.
                            if (quedoFaltante)
                            {
                                MessageBox.Show("No se encontraron los campos: " + cadenaFaltantes, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                                return;
                            }

                            txt_unidadEstadisticaCodigo.Select();
                        }
                        catch (Exception err)
                        {
                            // Conversion errors and dialog errors end up here, and their text is
                            // shown to the user.
                            MessageBox.Show(err.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                            return;
                        }

                    }

                    break;
            }

        }
        /// <summary>
        /// Enter in the quantity box jumps to the statistical unit code.
        /// </summary>
        private void txt_cantidad_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txt_unidadEstadisticaCodigo.Select();

                    break;
            }

        }

        /// <summary>
        /// Returns the presentations picked in the dialog for the article, or null when the shared
        /// list has none with that ItemID.
        /// </summary>
        private List<PresentacionDescarga> BuscarPresentacionesConSaldo(string ID_Articulo, decimal CantidadDeclarada, int ID)
        {
            // Exact ItemID match, so the article text must be trimmed the same way the caller
            // does.
            var list = listPresentacionesDescarga.Where(p => p.ItemID == ID_Articulo).ToList();
            if (list.Count > 0)//si tiene presentaciones me abre el form para seleccionar la(s) entrada(s)
            {
                // The list is passed by ref, so changes the dialog makes to
                // listPresentacionesDescarga persist for later articles.
                frmBuscarPresentaciones frmBuscar = new frmBuscarPresentaciones(ID_Articulo, CantidadDeclarada, ID, ref this.listPresentacionesDescarga);
                frmBuscar.ShowDialog();
                return frmBuscar.listPresentaciones;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// On Enter, computes the FOB total as quantity times unit price and moves focus to the
        /// total box whatever the outcome.
        /// </summary>
        private void txt_Unitario_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:

                    if (!string.IsNullOrWhiteSpace(txt_cantidad.Text.Trim()) && !string.IsNullOrWhiteSpace(txt_Unitario.Text.Trim()))
                    {
                        Double cantidad, unitario;
                        // Both values are parsed as double under the current culture. If either
                        // fails, the total box keeps its old value.
                        if (Double.TryParse(txt_cantidad.Text.Trim(), out cantidad) && Double.TryParse(txt_Unitario.Text.Trim(), out unitario))
                        {
                            // With quantity 3 and unit price 2.5 the total is 7.5. Double
                            // arithmetic can show long decimal tails, such as 0.1 times 3.
                            Double totalFOB = cantidad * unitario;
                            txt_FOB_Total.Text = totalFOB.ToString();
                        }
                    }
                    txt_FOB_Total.Select();

                    break;
            }

        }
        /// <summary>
        /// Enter moves from the FOB total to net kilograms.
        /// </summary>
        private void txt_FOB_Total_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txt_KGNeto.Select();

                    break;
            }

        }
        /// <summary>
        /// Enter moves from gross kilograms to the origin-country code.
        /// </summary>
        private void txt_KGBruto_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txt_PaisOrigenCodigo.Select();

                    break;
            }

        }
        /// <summary>
        /// Codes shorter than two characters get a leading zero, so "7" becomes "07" and the box is
        /// updated to match. Longer codes are looked up as typed.
        /// </summary>
        private void txt_UnidadDeclaradaCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    var valor = txt_UnidadDeclaradaCodigo.Text.Trim();
                    if (valor.Length < 2)
                    {
                        valor = "0" + valor;
                        txt_UnidadDeclaradaCodigo.Text = valor;
                    }
                    // A found unit fills the description and moves to the quantity box. Otherwise
                    // focus stays here for a new entry.
                    var um = listUnidades.FirstOrDefault(w => w.Id_unidad_de_medida == valor);
                    if (um != null)
                    {
                        txt_UnidadDeclaradaDescripcion.Text = um.Descripcion;
                        txt_cantidad.Select();
                    }
                    else
                        MessageBox.Show("No existe ese codigo", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);



                    break;
            }
        }

        /// <summary>
        /// Enter moves from net to gross kilograms.
        /// </summary>
        private void txt_KGNeto_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txt_KGBruto.Select();
                    break;
            }
        }

        /// <summary>
        /// Goods-state codes are matched exactly after trimming, with no padding, so "7" and "07"
        /// are different codes.
        /// </summary>
        private void txt_EstadoMercaderiaCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    var valor = txt_EstadoMercaderiaCodigo.Text.Trim();

                    // When found, focus moves to the free-text description box.
                    var Estadomercaderia = listEstadoMercaderia.FirstOrDefault(w => w.Codigo == valor);
                    if (Estadomercaderia != null)
                    {
                        txt_EstadoMercaderiaDescripcion.Text = Estadomercaderia.Descripcion;
                        txt_descripcionMaria.Select();
                    }
                    else
                        MessageBox.Show("No existe ese codigo", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);



                    break;
            }

        }

        /// <summary>
        /// As with the declared unit, a one-character code is padded with a leading zero for the
        /// lookup. Here the padded value goes into the description box, while the code box keeps
        /// what was typed.
        /// </summary>
        private void txt_unidadEstadisticaCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    var valor = txt_unidadEstadisticaCodigo.Text.Trim();
                    if (valor.Length < 2)
                    {
                        valor = "0" + valor;
                        txt_unidadEstadisticaDescripcion.Text = valor;
                    }
                    // A found unit fills the description and moves to the statistical quantity
                    // box.
                    var um = listUnidades.FirstOrDefault(w => w.Id_unidad_de_medida == valor);
                    if (um != null)
                    {
                        txt_unidadEstadisticaDescripcion.Text = um.Descripcion;
                        txt_CantidadEstadistica.Select();
                    }
                    else
                        MessageBox.Show("No existe ese codigo", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);



                    break;
            }

        }

        /// <summary>
        /// A one-character origin code is padded for the lookup, and the padded value is shown in
        /// the description box until a found country replaces it.
        /// </summary>
        private void txt_PaisOrigenCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    var valor = txt_PaisOrigenCodigo.Text.Trim();
                    if (valor.Length < 2)
                    {
                        valor = "0" + valor;
                        txt_PaisOrigenDescripcion.Text = valor;
                    }
                    // The match is on Pais.Id. A found country moves focus to the
                    // provenance-country code.
                    var pais = listPaises.FirstOrDefault(w => w.Id == valor);
                    if (pais != null)
                    {
                        txt_PaisOrigenDescripcion.Text = pais.Descripcion;
                        txt_CodigoPaisProcedencia.Select();
                    }
                    else
                        MessageBox.Show("No existe ese codigo", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);



                    break;
            }
        }

        /// <summary>
        /// Same padding and lookup as the origin country. A found country moves focus to the
        /// goods-state code.
        /// </summary>
        private void txt_CodigoPaisProcedencia_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    var valor = txt_CodigoPaisProcedencia.Text.Trim();
                    if (valor.Length < 2)
                    {
                        valor = "0" + valor;
                        txt_DescripcionPaisProcedencia.Text = valor;
                    }
                    var pais = listPaises.FirstOrDefault(w => w.Id == valor);
                    if (pais != null)
                    {
                        txt_DescripcionPaisProcedencia.Text = pais.Descripcion;
                        txt_EstadoMercaderiaCodigo.Select();
                    }
                    else
                        MessageBox.Show("No existe ese codigo", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);



                    break;
            }
        }
        /// <summary>
        /// Green only for a decimal greater than zero. "0", "-1" and non-numeric text stay white.
        /// </summary>
        private void txt_cantidad_TextChanged(object sender, EventArgs e)
        {
            decimal valor;
            if (txt_cantidad.Text.Length != 0 && decimal.TryParse(txt_cantidad.Text, out valor) && valor > 0)
                txt_cantidad.BackColor = Color.LightGreen;
            else
                txt_cantidad.BackColor = Color.White;
        }

        /// <summary>
        /// Same positive-decimal rule for the statistical quantity.
        /// </summary>
        private void txt_CantidadEstadistica_TextChanged(object sender, EventArgs e)
        {
            decimal valor;
            if (txt_CantidadEstadistica.Text.Length != 0 && decimal.TryParse(txt_CantidadEstadistica.Text, out valor) && valor > 0)
                txt_CantidadEstadistica.BackColor = Color.LightGreen;
            else
                txt_CantidadEstadistica.BackColor = Color.White;
        }

        /// <summary>
        /// Same positive-decimal rule for the unit price.
        /// </summary>
        private void txt_Unitario_TextChanged(object sender, EventArgs e)
        {
            decimal valor;
            if (txt_Unitario.Text.Length != 0 && decimal.TryParse(txt_Unitario.Text, out valor) && valor > 0)
                txt_Unitario.BackColor = Color.LightGreen;
            else
                txt_Unitario.BackColor = Color.White;
        }

        /// <summary>
        /// Same positive-decimal rule, which also applies when CargarCamposWithCatalogo fills the
        /// box.
        /// </summary>
        private void txt_KGNeto_TextChanged(object sender, EventArgs e)
        {
            decimal valor;
            if (txt_KGNeto.Text.Length != 0 && decimal.TryParse(txt_KGNeto.Text, out valor) && valor > 0)
                txt_KGNeto.BackColor = Color.LightGreen;
            else
                txt_KGNeto.BackColor = Color.White;
        }

        /// <summary>
        /// Code and description boxes turn green on any text. They are not checked against the
        /// lookup lists.
        /// </summary>
        private void txt_UnidadDeclaradaCodigo_TextChanged(object sender, EventArgs e)
        {
            if (txt_UnidadDeclaradaCodigo.Text.Length != 0)
                txt_UnidadDeclaradaCodigo.BackColor = Color.LightGreen;
            else
                txt_UnidadDeclaradaCodigo.BackColor = Color.White;
        }

        private void txt_UnidadDeclaradaDescripcion_TextChanged(object sender, EventArgs e)
        {
            if (txt_UnidadDeclaradaDescripcion.Text.Length != 0)
                txt_UnidadDeclaradaDescripcion.BackColor = Color.LightGreen;
            else
                txt_UnidadDeclaradaDescripcion.BackColor = Color.White;
        }

        private void txt_EstadoMercaderiaCodigo_TextChanged(object sender, EventArgs e)
        {
            if (txt_EstadoMercaderiaCodigo.Text.Length != 0)
                txt_EstadoMercaderiaCodigo.BackColor = Color.LightGreen;
            else
                txt_EstadoMercaderiaCodigo.BackColor = Color.White;
        }

        private void txt_EstadoMercaderiaDescripcion_TextChanged(object sender, EventArgs e)
        {
            if (txt_EstadoMercaderiaDescripcion.Text.Length != 0)
                txt_EstadoMercaderiaDescripcion.BackColor = Color.LightGreen;
            else
                txt_EstadoMercaderiaDescripcion.BackColor = Color.White;
        }

        /// <summary>
        /// Same positive-decimal rule. A total written by txt_Unitario_KeyDown is checked here
        /// after it is set.
        /// </summary>
        private void txt_FOB_Total_TextChanged(object sender, EventArgs e)
        {
            decimal valor;
            if (txt_FOB_Total.Text.Length != 0 && decimal.TryParse(txt_FOB_Total.Text, out valor) && valor > 0)
                txt_FOB_Total.BackColor = Color.LightGreen;
            else
                txt_FOB_Total.BackColor = Color.White;
        }

        /// <summary>
        /// Same positive-decimal rule for gross kilograms.
        /// </summary>
        private void txt_KGBruto_TextChanged(object sender, EventArgs e)
        {
            decimal valor;
            if (txt_KGBruto.Text.Length != 0 && decimal.TryParse(txt_KGBruto.Text, out valor) && valor > 0)
                txt_KGBruto.BackColor = Color.LightGreen;
            else
                txt_KGBruto.BackColor = Color.White;
        }

        /// <summary>
        /// Any text turns the statistical unit code green, even text the lookup rejects.
        /// </summary>
        private void txt_unidadEstadisticaCodigo_TextChanged(object sender, EventArgs e)
        {
            if (txt_unidadEstadisticaCodigo.Text.Length != 0)
                txt_unidadEstadisticaCodigo.BackColor = Color.LightGreen;
            else
                txt_unidadEstadisticaCodigo.BackColor = Color.White;
        }

        private void txt_unidadEstadisticaDescripcion_TextChanged(object sender, EventArgs e)
        {
            if (txt_unidadEstadisticaDescripcion.Text.Length != 0)
                txt_unidadEstadisticaDescripcion.BackColor = Color.LightGreen;
            else
                txt_unidadEstadisticaDescripcion.BackColor = Color.White;
        }

        private void txt_PaisOrigenCodigo_TextChanged(object sender, EventArgs e)
        {
            if (txt_PaisOrigenCodigo.Text.Length != 0)
                txt_PaisOrigenCodigo.BackColor = Color.LightGreen;
            else
                txt_PaisOrigenCodigo.BackColor = Color.White;
        }

        /// <summary>
        /// Any text turns the provenance-country code green, even text the lookup rejects.
        /// </summary>
        private void txt_CodigoPaisProcedencia_TextChanged(object sender, EventArgs e)
        {
            if (txt_CodigoPaisProcedencia.Text.Length != 0)
                txt_CodigoPaisProcedencia.BackColor = Color.LightGreen;
            else
                txt_CodigoPaisProcedencia.BackColor = Color.White;
        }
    }
}
