/*
 * Drives the game through its main window the way Program opens it, reaching private fields and
 * event handlers by reflection, and separately checks the Logica rules on hand-built boards. Each
 * TwelveTests case gets a fresh, shown Twelve window, overwrites its board through Pon, then plays
 * it with Clic, which turns a cell into a mouse point and raises the click handler. Evento closes
 * any message boxes a handler opens and returns their texts for assertions. Tests run one at a
 * time because they share open forms, the static Twelve.mejor and salva.txt in the working
 * directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Proyecto;
using WindowsFormsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/*Pruebas del juego a traves de la ventana Twelve, como la abre Program*/
public class TwelveTests : IDisposable
{
    private readonly Twelve juego = new Twelve();

    public TwelveTests() { juego.Show(); }

    public void Dispose()
    {
        // Copies the list first because disposing a form removes it from OpenForms while it is
        // being walked; this also closes any Form2 score windows a test opened.
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            f.Dispose();
    }

    private object Campo(string nombre)
    {
        // GetField returns null for an unknown name, so a misspelt field fails here with a
        // NullReferenceException rather than a clear message.
        return typeof(Twelve).GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(juego);
    }

    private void Asigna(string nombre, object valor)
    {
        typeof(Twelve).GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(juego, valor);
    }

    private string Texto(string control) { return ((Control)Campo(control)).Text; }

    private int[,] Tablero { get { return ((Logica)Campo("TW")).numeros; } }

    /*llama al evento privado del formulario y devuelve los textos de los MessageBox que cerro*/
    private List<string> Evento(string nombre, EventArgs e = null)
    {
        List<string> mensajes = new List<string>();
        // MessageBox.Show blocks inside a modal loop that still dispatches timer ticks, so this
        // timer closes each box after about 50 ms and lets the invoked handler return.
        Timer reloj = new Timer { Interval = 50 };
        reloj.Tick += (s, a) =>
        {
            // Only forms whose type name is MessageBoxForm are closed; their private msgbox_text
            // field holds the shown text.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                mensajes.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                f.Close();
            }
        };
        reloj.Start();
        // Handlers receive a null sender, and EventArgs.Empty when no arguments are given.
        typeof(Twelve).GetMethod(nombre, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(juego, new object[] { null, e ?? EventArgs.Empty });
        reloj.Stop();
        return mensajes;
    }

    private List<string> Clic(int fila, int columna)
    {
        // Row and column become the point (column*85+40, row*85+40); for example, row 4, column 3
        // gives (295, 380).
        return Evento("pictureBox1_MouseClick", new MouseEventArgs(MouseButtons.Left, 1, columna * 85 + 40, fila * 85 + 40, 0));
    }

    /*pone el tablero dado en el juego; cada fila es un texto de 4 numeros separados por espacios*/
    private void Pon(params string[] filas)
    {
        // The board is always 5 by 4, and rows not given stay 0, so Pon("1 5 0 0") leaves rows 1
        // to 4 empty.
        int[,] m = new int[5, 4];
        for (int i = 0; i < 5; i++)
            for (int j = 0; j < 4; j++)
                m[i, j] = i < filas.Length ? int.Parse(filas[i].Split(' ')[j]) : 0;
        ((Logica)Campo("TW")).numeros = m;
    }

    private static int Fichas(int[,] m) { return m.Cast<int>().Count(n => n != 0); }

    private static Form2 Puntaje(string titulo)
    {
        return Application.OpenForms.OfType<Form2>().Single(f => f.Text == titulo);
    }

    [Fact]
    public void Inicio_abre_la_ventana_con_tres_fichas_y_los_puntos_en_cero()
    {
        Assert.Equal("Twelve", juego.Text);
        // The starting board holds three pieces, because it is built with Logica(…, 3).
        Assert.Equal(3, Fichas(Tablero));
        Assert.Equal("0", Texto("label1"));
        Assert.Equal("0", Texto("label3"));
        Assert.Equal(new[] { "Juego", "Salvar", "Cargar" }, ((MenuStrip)Campo("menuStrip1")).Items.Cast<ToolStripItem>().Select(i => i.Text));
        Assert.NotNull(((Button)Campo("button1")).BackgroundImage);
    }

    [Fact]
    public void Seleccion_marca_la_ficha_sumando_20()
    {
        Pon("3 0 0 0");
        Clic(0, 0);
        Assert.Equal(23, Tablero[0, 0]);
        Assert.True((bool)Campo("marca"));
    }

    [Fact]
    public void Mover_lleva_la_ficha_por_el_camino_libre_y_aparecen_dos_nuevas()
    {
        // 1 at (0,0) is walled on the right by 5 and 6 but can go down column 0 to (4,3); three
        // pieces plus two new ones makes five.
        Pon("1 5 0 0", "0 6 0 0");
        Clic(0, 0);
        Clic(4, 3);
        Assert.Equal(1, Tablero[4, 3]);
        Assert.Equal(5, Fichas(Tablero));
        Assert.Equal(5, (int)Campo("perdiste"));
    }

    [Fact]
    public void Fusion_de_iguales_da_el_sucesor_los_puntos_y_el_mejor()
    {
        Pon("3 0 0 3");
        Clic(0, 0);
        Clic(0, 3);
        Assert.Equal(4, Tablero[0, 3]);
        Assert.Equal(2, Fichas(Tablero));
        Assert.Equal("4", Texto("label1"));
        Assert.Equal("4", Texto("label3"));
    }

    [Fact]
    public void Movimientos_rechazados_no_cambian_el_tablero()
    {
        Pon("2 5 0 0", "6 0 0 0");
        int[,] antes = (int[,])Tablero.Clone();
        // Pairs in order: a start enclosed by 5 and 6, two different neighbours, an empty first
        // click and the same cell twice; each pair must leave the board as it was, with no
        // selection left behind.
        var pares = new[] { new[] { 0, 0, 3, 3 }, new[] { 0, 0, 0, 1 }, new[] { 4, 3, 4, 2 }, new[] { 0, 1, 0, 1 } };
        foreach (int[] p in pares)
        {
            Clic(p[0], p[1]);
            Clic(p[2], p[3]);
            Assert.Equal(antes, Tablero);
        }
        Assert.Equal("0", Texto("label1"));
    }

    [Fact]
    public void Ganar_al_llegar_a_12_muestra_el_mensaje_y_el_puntaje_final()
    {
        Pon("11 11 0 0");
        Clic(0, 0);
        Assert.Equal(new[] { "Felicidades has llegado al numero 12" }, Clic(0, 1));
        Assert.Equal(12, Tablero[0, 1]);
        Puntaje("Fin del juego");
    }

    [Fact]
    public void Perder_con_el_tablero_lleno_sin_sumas_muestra_el_mensaje_y_el_puntaje_final()
    {
        Pon("0 5 6 7", "8 9 10 11", "4 5 6 7", "8 9 10 11", "4 5 6 7");
        // Pon does not touch perdiste, so it is set to 19, the number of pieces placed here, to
        // match the board before the last move fills it.
        Asigna("perdiste", 19);
        Clic(0, 1);
        Assert.Equal(new[] { "No quedan más movimientos" }, Clic(0, 0));
        Assert.Equal(20, Fichas(Tablero));
        Puntaje("Fin del juego");
    }

    [Fact]
    public void Nuevo_y_Agresivo_empiezan_otra_partida_y_la_barra_llena_riega_el_tablero()
    {
        Evento("agresivoToolStripMenuItem_Click");
        ProgressBar barra = (ProgressBar)Campo("progressBar1");
        Assert.True(barra.Visible);
        Pon("1 0 0 0");
        Clic(0, 0);
        Clic(4, 3);
        Assert.Equal(10, barra.Value);
        // With barra forced to 1, the next move empties the bar and restarts barra at 18; the
        // board still has three pieces because Agresivo only rearranges values.
        Asigna("barra", 1);
        Pon("1 0 0 0");
        Clic(0, 0);
        Clic(4, 3);
        Assert.Equal(0, barra.Value);
        Assert.Equal(18, (int)Campo("barra"));
        Assert.Equal(3, Fichas(Tablero));

        Pon("1 0 0 0");
        Clic(0, 0);
        Evento("nuevoToolStripMenuItem_Click");
        Assert.False(barra.Visible);
        Assert.Equal(3, Fichas(Tablero));
        // Checks that the selection made before Nuevo is gone: clicking the 2 at (1,1) selects it
        // (2+20=22) instead of moving the old piece there.
        Pon("0 0 0 0", "0 2 0 0");
        Clic(1, 1);
        Assert.Equal(new[] { 0, 22 }, new[] { Tablero[0, 0], Tablero[1, 1] });
    }

    [Fact]
    public void Puntaje_muestra_los_puntos_y_el_mejor()
    {
        Pon("3 3 0 0");
        Clic(0, 0);
        Clic(0, 1);
        Evento("puntajeToolStripMenuItem_Click");
        Form2 ventana = Puntaje("Puntaje");
        Assert.Equal("4", ventana.Controls["label2"].Text);
        Assert.Equal("4", ventana.Controls["label4"].Text);
    }

    [Fact]
    public void Como_jugar_muestra_las_reglas_y_Salir_cierra_la_ventana()
    {
        Assert.StartsWith("Si existe un camino", Evento("comoJugarToolStripMenuItem_Click").Single());
        Evento("salirToolStripMenuItem_Click");
        Assert.True(juego.IsDisposed);
    }

    [Fact]
    public void Salvar_y_Cargar_devuelven_la_partida_guardada()
    {
        File.Delete("salva.txt");
        Assert.Equal(new[] { "No hay ninguna partida guardada" }, Evento("cargarToolStripMenuItem_Click"));
        Evento("agresivoToolStripMenuItem_Click");
        Pon("2 2 0 0");
        Clic(0, 0);
        Clic(0, 1);
        // Leaves a selected piece (3 shown as 23) on the board, so the save must keep the
        // selection.
        Pon("0 3 0 0");
        Clic(0, 1);
        int[,] guardado = (int[,])Tablero.Clone();
        Evento("salvarToolStripMenuItem_Click");
        string[] lineas = File.ReadAllLines("salva.txt");
        Assert.Equal(28, lineas.Length);
        // No line may be the bare text 3, so the score is not written as plain text.
        Assert.DoesNotContain("3", lineas);

        Evento("nuevoToolStripMenuItem_Click");
        Clic(4, 3);
        Clic(4, 3);
        Evento("cargarToolStripMenuItem_Click");
        Assert.Equal(guardado, Tablero);
        Assert.Equal("3", Texto("label1"));
        Assert.Equal(3, Twelve.mejor);
        Assert.True((bool)Campo("agresivo"));
        Assert.Equal(10, ((ProgressBar)Campo("progressBar1")).Value);
        // After loading, the restored selection at (0,1) moves into the empty (0,0) and drops its
        // +20.
        Clic(0, 0);
        Assert.Equal(3, Tablero[0, 0]);
    }

    [Fact]
    public void Boton_de_sonido_silencia_y_vuelve_a_sonar()
    {
        Button boton = (Button)Campo("button1");
        System.Drawing.Image encendido = boton.BackgroundImage;
        Evento("button1_Click");
        Assert.True((bool)Campo("silencio"));
        Assert.NotSame(encendido, boton.BackgroundImage);
        Evento("button1_Click");
        Assert.False((bool)Campo("silencio"));
        // The sound file named by mar must exist where the game looks for it.
        Assert.True(File.Exists(((System.Media.SoundPlayer)Campo("mar")).SoundLocation));
    }
}

/*Pruebas de las reglas en las que descansan los movimientos*/
public class LogicaTests
{
    private static Logica Con(int[,] m)
    {
        // n = 0 makes GeneraNumeros place nothing before the board is replaced.
        Logica l = new Logica(5, 4, 0);
        l.numeros = m;
        return l;
    }

    [Fact]
    public void Camino_rodea_los_muros_y_no_cruza_un_encierro()
    {
        Logica l = Con(new int[,] { { 1, 0, 0, 0 }, { 0, 4, 4, 0 }, { 0, 4, 0, 4 }, { 0, 4, 4, 0 }, { 0, 0, 0, 1 } });
        // (2,2) is empty but ringed by 4s, so the search never reaches it.
        Assert.False(l.Verifica(0, 0, 2, 2));
        Assert.True(l.Verifica(0, 0, 4, 3));
        Tuple<int, int>[] camino = l.Recorrido(l.Camino(0, 0, 4, 3), 0, 0, 4, 3).ToArray();
        Assert.Equal(Tuple.Create(0, 0), camino.First());
        Assert.Equal(Tuple.Create(4, 3), camino.Last());
        // (0,0) to (4,3) is 7 steps, so the shortest path has 8 cells; ToArray lists the stack in
        // pop order, start first.
        Assert.Equal(8, camino.Length);
        for (int k = 1; k < camino.Length; k++)
            Assert.Equal(1, Math.Abs(camino[k].Item1 - camino[k - 1].Item1) + Math.Abs(camino[k].Item2 - camino[k - 1].Item2));
    }

    [Fact]
    public void Perdiste_solo_con_el_tablero_lleno_y_sin_vecinos_iguales()
    {
        int[,] m = { { 4, 5, 6, 7 }, { 8, 9, 10, 11 }, { 4, 5, 6, 7 }, { 8, 9, 10, 11 }, { 4, 5, 6, 7 } };
        Logica l = Con(m);
        Assert.True(l.Perdiste(m));
        // 11 now matches the 11 above it at (3,3), so a merge is possible.
        m[4, 3] = 11;
        Assert.False(l.Perdiste(m));
        m[4, 3] = 0;
        Assert.False(l.Perdiste(m));
    }

    [Fact]
    public void Agresivo_riega_los_mismos_valores()
    {
        int[,] m = { { 1, 2, 0, 0 }, { 3, 0, 0, 0 }, { 0, 0, 9, 0 }, { 0, 0, 0, 0 }, { 0, 5, 0, 12 } };
        int[,] riego = Con(m).Agresivo(m);
        Assert.Equal(new[] { 5, 4 }, new[] { riego.GetLength(0), riego.GetLength(1) });
        // Sorted contents must match: Agresivo only moves values, zeros included.
        Assert.Equal(m.Cast<int>().OrderBy(n => n), riego.Cast<int>().OrderBy(n => n));
    }
}
