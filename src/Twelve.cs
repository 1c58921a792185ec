/*
 * Runs a number-merging puzzle on a board of 5 rows by 4 columns. The cell values live in
 * TW.numeros, and pictureBox1_Paint draws each one with the image chosen by PonerImagen. A first
 * left click marks a cell by adding 20 to it. The second click removes that mark and, when
 * TW.Verifica allows, either merges two equal values or moves a value into an empty cell,
 * animating the path from TW.Recorrido before calling TW.Suma. After each move the form calls
 * TW.GeneraNumeros, updates the score labels, advances the optional aggressive bar and asks
 * TW.Ganaste or TW.Perdiste whether the game ended. Menu items restart the game and save or load
 * its state through Seguridad, and a button mutes every sound.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Media;
using Proyecto;
using WindowsFormsApplication1.Properties;

namespace WindowsFormsApplication1
{
    public partial class Twelve : Form
    {
        /// <summary>
        /// Sets each player's WAV path under a sonidos folder; the constructor runs this before
        /// InitializeComponent and before any Play call.
        /// </summary>
        public void URL()
        {
            menu.SoundLocation = "sonidos/menu.wav";
            ganaste.SoundLocation = "sonidos/ganaste.wav";
            per.SoundLocation = "sonidos/per.wav";
            mar.SoundLocation = "sonidos/mar.wav";
            riega.SoundLocation = "sonidos/riega.wav";
        }

        //atributos
        private Logica TW;
        /// <summary>
        /// Row (x1) and column (y1) of the first, marked cell; pictureBox1_Paint compares x1 to its
        /// row index and y1 to its column index.
        /// </summary>
        private int x1, y1;
        /// <summary>
        /// Row and column of the second clicked cell, the target of a merge or move.
        /// </summary>
        private int x2, y2;
        /// <summary>
        /// Set to 1 only by the second click, so the move logic runs in that same click; it is
        /// reset to 0 at the end of every click.
        /// </summary>
        private int count;
        /// <summary>
        /// Starts at 18 and drops by one per merge or move while agresivo is set; at 0 TW.Agresivo
        /// runs and barra returns to 18. Each drop adds 10 to progressBar1, so 18 drops fill its
        /// maximum of 180.
        /// </summary>
        private int barra;
        /// <summary>
        /// Raised only by moves into empty cells; it starts at 3, and the loss check passes only
        /// when it equals exactly 20.
        /// </summary>
        private int perdiste;
        private bool agresivo;
        /// <summary>
        /// True while a first cell is marked and waiting for the second click.
        /// </summary>
        private bool marca;
        /// <summary>
        /// Path cells from TW.Recorrido; Animacion empties the stack as it pops them.
        /// </summary>
        private Stack<Tuple<int, int>> Pila;
        private int[,] camino;
        /// <summary>
        /// On-screen rectangle of the moving tile, which pictureBox1_Paint reads while mover is
        /// true.
        /// </summary>
        private Rectangle animacion;
        private bool mover;
        /// <summary>
        /// Every Play call is guarded by !silencio.
        /// </summary>
        private bool silencio = false;
        SoundPlayer menu = new SoundPlayer();
        SoundPlayer ganaste = new SoundPlayer();
        SoundPlayer per = new SoundPlayer();
        SoundPlayer mar = new SoundPlayer();
        SoundPlayer riega = new SoundPlayer();
        /// <summary>
        /// Static, so the score and best value belong to the class rather than to this form
        /// instance.
        /// </summary>
        public static int puntos;
        public static int mejor;

        //contructor
        public Twelve()
        {
            // Sound paths are set first, and InitializeComponent must run before the lines below
            // touch progressBar1 and the other controls.
            URL();
            InitializeComponent();
            progressBar1.Visible = false;
            Iniciar();
        }

        /*Metodo que inicia con todas las validaciones necesarias*/
        private void Iniciar()
        {
            // A new Logica replaces the old board; the sizes 5 and 4 match the loops used
            // throughout this form.
            TW = new Logica(5, 4, 3);
            pictureBox1.Show();
            progressBar1.Value = 0;
            // Restarts the counter that the move branch of pictureBox1_MouseClick raises toward
            // 20.
            perdiste = 3;
            marca = false;
            // Both counters reset, so a new game also clears the best value shown in label3.
            puntos = 0; mejor=0;
            barra = 18;
            label1.Text = 0.ToString();
            label1.Show();
            label.Show(); label2.Show(); label3.Show();
            label3.Text = 0.ToString();
            // A 425-by-340 board makes Height/5 and Width/4 both 85, and 85 is a multiple of the
            // 5-pixel animation step.
            pictureBox1.Height = 425;
            pictureBox1.Width = 340;
            Height = pictureBox1.Height + 160;
            Width = pictureBox1.Width + 40;
            pictureBox1.Invalidate();
        }

        /*Metodo que devuelve una imagen con respecto al numero de la casilla*/
        private Image PonerImagen(string a)
        {
            // Values 0 to 12 map to plain images, and 21 to 32 map to marked ones (the value plus
            // the 20 added by a first click). Anything else, such as 20 from marking an empty
            // cell, falls through to the 0 image.
            switch (a)
            {
                case "0":
                    return Resources._0;
                case "1":
                    return Resources._1;
                case "2":
                    return Resources._2;
                case "3":
                    return Resources._3;
                case "4":
                    return Resources._4;
                case "5":
                    return Resources._5;
                case "6":
                    return Resources._6;
                case "7":
                    return Resources._7;
                case "8":
                    return Resources._8;
                case "9":
                    return Resources._9;
                case "10":
                    return Resources._10;
                case "11":
                    return Resources._11;
                case "12":
                    return Resources._12;
                //MARCADAS
                case "21":
                    return Resources._01;
                case "22":
                    return Resources._02;
                case "23":
                    return Resources._03;
                case "24":
                    return Resources._04;
                case "25":
                    return Resources._05;
                case "26":
                    return Resources._06;
                case "27":
                    return Resources._07;
                case "28":
                    return Resources._08;
                case "29":
                    return Resources._09;
                case "30":
                    return Resources._010;
                case "31":
                    return Resources._011;
                case "32":
                    return Resources._012;
            }
            return Resources._0;
        }

        /*Metodo que se encarga de llevar a cabo la animacion del recorrido del camino*/
        private void Animacion(Stack<Tuple<int, int>> a)
        {
            /*variables que son ocupadas para el tamaño de las celdas en el recorrido*/
            int f = pictureBox1.Height / 5, c = pictureBox1.Width / 4;
            Tuple<int, int> x, y;
            bool siguiente;

            // The first pop is the start of the current step and the second is its end; the tile
            // glides from y toward x.
            y = a.Pop();
            x = a.Pop();
             /*restricciones si el camino es de solo un cuadrito*/
        if (a.Count == 0)
            {
                // Reached only for a two-cell path, because the two pops emptied the stack and the
                // loop below will not run. n and b are per-frame pixel deltas of 5 times the
                // column and row change. Each frame moves from y's pixel origin (i, l) toward x's
                // (j, k), so one step over 85-pixel cells takes 85/5 = 17 frames.
                int n = (x.Item2 - y.Item2) * 5, b = (x.Item1 - y.Item1) * 5;
                int j = f * x.Item1, k = c * x.Item2;
                int i = f * y.Item1, l = c * y.Item2;
                while (i != j || l != k)
                {
                    l += n;
                    i += b;
                    animacion = new Rectangle(l, i, c - 5, f - 5);
                    mover = true;
                    // Refresh repaints synchronously, so each frame is drawn before the next
                    // position is computed.
                    pictureBox1.Refresh();
                }
            }
            // siguiente is false on the first pass so the pair already popped is used; each later
            // pass shifts x into y and pops the next cell. Example: cells A, B, C pop as A and B,
            // leaving C; the loop animates A to B, then B to C, and ends with the stack empty.
            siguiente = false;
            while (a.Count != 0)
            {
                if (siguiente)
                {
                    y=x;
                    x=a.Pop();
                }
                int n = (x.Item2 - y.Item2) * 5, b = (x.Item1 - y.Item1) * 5;
                int j = f * x.Item1, k = c * x.Item2;
                int i = f * y.Item1, l = c * y.Item2;
                while (i != j || l != k)
                {
                    l += n;
                    i += b;
                    animacion = new Rectangle(l, i, c - 5, f - 5);
                    mover = true;
                    pictureBox1.Refresh();
                }
               siguiente = true;
            }
            // Turning mover off and invalidating makes Paint draw every cell back in its grid
            // slot.
            mover = false;
            pictureBox1.Invalidate();
        
        }

        /*Evento que pinta los numeros en su imagen correspondiente*/
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // f is the row height and c the column width. j walks columns and i walks rows, so
            // cell [i, j] is drawn at x = j*c, y = i*f, shrunk by 5 pixels to leave a gap.
            int f = pictureBox1.Height / 5, c = pictureBox1.Width / 4;

            for (int j = 0; j < 4; j++)
                for (int i = 0; i < 5; i++)
                {
                    // During an animation the first selected cell is drawn at the moving
                    // rectangle; its value is still in place because Animacion runs before
                    // TW.Suma.
                    if (mover && j == y1 && i == x1)
                    {
                        g.DrawImage(PonerImagen(TW.numeros[i, j].ToString()), animacion);
                    }
                    else
                        g.DrawImage(PonerImagen(TW.numeros[i, j].ToString()),
                            new Rectangle(j * c, i * f, c - 5, f - 5));
                }
        }
       
        /*Evento que se encarga de realizar todos los procesos correspondientes al estar jugando*/
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // Count passed to TW.GeneraNumeros: 1 after a merge, 2 after a move, or 1 for a move
            // made while perdiste is 19.
            int nuevas = 0;

            /*en caso de que se preciones la casilla 2 o se cancele la 1*/
            if (e.Button == MouseButtons.Left && marca)
            {
                // Second left click: the first cell loses its 20, and count is set so the check
                // below runs in this same click.
                marca = false;
                // Row comes from e.Y and column from e.X, each divided by 85 with the sizes set in
                // Iniciar; a click at X=100, Y=200 gives row 2, column 1.
                x2 = e.Y / (pictureBox1.Width / 4);
                y2 = e.X / (pictureBox1.Height / 5);
                TW.numeros[x1, y1] = TW.numeros[x1, y1] - 20;
                pictureBox1.Invalidate();
                count = 1;
                if (!silencio)
                    mar.Play();

            }

            /*en caso de que se precione la casilla 1 de nuevo para cancelar*/
            else if (e.Button == MouseButtons.Left)
            {
                // First left click: the cell is recorded, and adding 20 makes PonerImagen show its
                // marked image until the next click takes it back.
                x1 = e.Y / (pictureBox1.Width / 4);
                y1 = e.X / (pictureBox1.Height / 5);
                marca = true;
                TW.numeros[x1, y1] = TW.numeros[x1, y1] + 20;
                pictureBox1.Invalidate();
                if (!silencio)
                    mar.Play();
            }

            /*restricciones para poder validar que se pueda realizar la animacion, ademas de otras restricciones*/
            if (count == 1 && TW.Verifica(x1, y1, x2, y2))
            {
                /*si se pueden hacer las operaciones necesarias de suma*/
                if (TW.numeros[x1, y1] == TW.numeros[x2, y2] && TW.numeros[x1, y1] != 0 && (x1 != x2 || y1 != y2))
                {
                    // Merge of two equal nonzero values in different cells. The path is found and
                    // animated before TW.Suma, so Paint still shows the source value while it
                    // moves.
                    camino = TW.Camino(x1, y1, x2, y2);
                    Pila = TW.Recorrido(camino, x1, y1, x2, y2);
                    nuevas = 1;
                    Animacion(Pila);
                    TW.Suma(TW.numeros, x1, y1, x2, y2);
                    
                    /*en caso de ganar*/
                    if (TW.Ganaste(TW.numeros))
                    {
                        // On a win the board is hidden and Form2 opens; the rest of this branch
                        // still runs afterward.
                        pictureBox1.Hide();
                        MessageBox.Show("Felicidades has llegado al numero 12");
                        if(!silencio)
                        ganaste.Play();
                        new Form2(true).Show();

                    }
                    TW.GeneraNumeros(5, 4, nuevas);
                    count = 0;
                    // The score grows by the value read from the destination cell after TW.Suma
                    // and TW.GeneraNumeros.
                    puntos += TW.numeros[x2, y2];
                    label1.Text = puntos.ToString();

                    
                        // Only the assignment depends on the comparison; label3 is rewritten on
                        // every merge.
                        if (mejor < TW.numeros[x2, y2])
                        mejor = TW.numeros[x2, y2];
                        label3.Text = mejor.ToString();
                   

                    /*en caso de que se pueda realizar el agresivo*/
                    if (agresivo)
                    {
                        // Each merge counts toward the aggressive step; after 18 the bar reaches
                        // 180, TW.Agresivo replaces the board and the riega sound plays.
                        barra--;
                        progressBar1.Value += 10;
                        if (barra == 0)
                        {
                            TW.numeros = TW.Agresivo(TW.numeros);
                            barra = 18;
                            progressBar1.Value = 0;
                            if (!silencio)
                                riega.Play();
                        }
                    }
                    /*en caso de que pierda*/
                    if (perdiste == 20 && TW.Perdiste(TW.numeros))
                    {
                        // perdiste is never raised in the merge branch, so this check passes only
                        // if an earlier move left it at 20.
                        if (!silencio)
                            per.Play();
                        label.Hide(); label1.Hide(); label2.Hide(); label3.Hide();
                        progressBar1.Hide();
                        MessageBox.Show("No quedan más movimientos");
                        new Form2(true).Show();
                    }
                }

                /*en caso de que el numero pueda recorrer solo*/
                else if (TW.numeros[x1, y1] != 0 && TW.numeros[x2, y2] == 0)
                {

                    // Move into an empty cell: the same path and animation sequence as a merge,
                    // followed by up to two new numbers.
                    camino = TW.Camino(x1, y1, x2, y2);
                    Pila = TW.Recorrido(camino, x1, y1, x2, y2);
                    nuevas = 2;
                    // From 3, eight moves adding 2 reach 19, and this switch to 1 makes the ninth
                    // move land exactly on 20 for the loss check.
                    if (perdiste == 19) nuevas = 1;
                    Animacion(Pila);
                    TW.Suma(TW.numeros, x1, y1, x2, y2);
                    TW.GeneraNumeros(5, 4, nuevas);
                    count = 0;
                    /*en casoq que se pueda realizar el agresivo*/
                    if (agresivo)
                    {
                        // The same aggressive countdown as in the merge branch, but without the
                        // riega sound.
                        barra--;
                        progressBar1.Value += 10;
                        if (barra == 0)
                        {
                            TW.numeros = TW.Agresivo(TW.numeros);
                            barra = 18;
                            progressBar1.Value = 0;
                        }
                    }
                    // The counter is added after GeneraNumeros, so it uses the same nuevas that was
                    // passed to it.
                    perdiste += nuevas;
                    /*en caso de que pierda*/
                    if (perdiste == 20 && TW.Perdiste(TW.numeros))
                    {
                        if (!silencio)
                            per.Play();
                        progressBar1.Hide();
                        label.Hide(); label1.Hide(); label2.Hide(); label3.Hide();
                        MessageBox.Show("No quedan más movimientos");
                        new Form2(true).Show();
                    }
                }
            }
            // Cleared on every click, including when the check above failed, so each pair of
            // clicks is judged once.
            count = 0;
        }

        /*optiene evento y te lleva al metodo Iniciar*/
        private void nuevoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // New normal game: aggressive mode is turned off and its bar hidden before the shared
            // reset.
            agresivo = false;
            progressBar1.Visible = false;
            Iniciar();
        }

        /*permite salir de la aplicacion*/
        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /*optiene evento y te lleva al metodo iniciar, pero habilitando el agresivo*/
        private void agresivoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same reset as a new game, but the bar is shown and barra counts down from 18.
            progressBar1.Visible = true;
            agresivo = true;
            Iniciar();
        }

        /*te indica metodo para jugar*/
        private void comoJugarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Si existe un camino de celdas adyacentes libres entre dos cuadros con el mismo número, estos se pueden fusionar y se sustituye la celda destino por su sucesor. Si no existe un camino de celdas adyacentes libres entre dos cuadros o no tienen el mismo número no se pueden fusionar. Un cuadro con un número siempre se podrá mover a una celda vacía siempre que exista un camino de celdas adyacentes libres");
        }

        /// <summary>
        /// Opens Form2 with false, while a win or a loss opens it with true.
        /// </summary>
        private void puntajeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Form2(false).Show();
        }


        /// <summary>
        /// Writes 28 encrypted lines: 20 cells row by row, then barra, perdiste, puntos, mejor,
        /// aggressive, marked, moving, and the bar value. cargar reads them back in this exact
        /// order, so both must change together.
        /// </summary>
        private void salvarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!silencio)
                menu.Play();
            // Overwrites salva.txt in the working directory, writing one value per line through
            // Seguridad.Encripta.
            TextWriter tw = new StreamWriter("salva.txt");
            // Row-major order: i is the row and j the column, the same loops cargar uses to read
            // the board back.
            for (int i = 0; i < 5; i++)
                for (int j = 0; j < 4; j++)
                {
                    tw.WriteLine(Seguridad.Encripta(TW.numeros[i, j].ToString()));
                }
            tw.WriteLine(Seguridad.Encripta(barra.ToString()));
            tw.WriteLine(Seguridad.Encripta(perdiste.ToString()));
            tw.WriteLine(Seguridad.Encripta(puntos.ToString()));
            tw.WriteLine(Seguridad.Encripta(mejor.ToString()));
            // Booleans are written as "1" or "0", and cargar treats only "1" as true.
            if (agresivo)
            {
                tw.WriteLine(Seguridad.Encripta("1"));
            }
            else
                tw.WriteLine(Seguridad.Encripta("0"));

            if (marca)
            {
                tw.WriteLine(Seguridad.Encripta("1"));
            }
            else
                tw.WriteLine(Seguridad.Encripta("0"));

            if (mover)
            {
                tw.WriteLine(Seguridad.Encripta("1"));
            }
            else
                tw.WriteLine(Seguridad.Encripta("0"));
            // The bar value is saved apart from barra; cargar restores both, so they stay in step
            // only if they were in step when saved.
            tw.WriteLine(Seguridad.Encripta(progressBar1.Value.ToString()));
            tw.Close();
            MessageBox.Show("Se ha guardado la partida correctamente");
        }

        private void cargarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!silencio)
                menu.Play();
            // With no save file the current game is left untouched.
            if (!File.Exists("salva.txt"))
            {
                MessageBox.Show("No hay ninguna partida guardada");
                return;
            }
            TextReader tr = new StreamReader("salva.txt");
            // The board is rebuilt from the file's first 20 lines in the row-major order salvar
            // wrote them.
            TW.numeros = new int[5, 4];

            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    TW.numeros[i, j] = int.Parse(Seguridad.DesEncripta(tr.ReadLine()));
                    // A marked cell holds its value plus 20, so it gives back the selected cell.
                    if (TW.numeros[i, j] >= 20)
                    {
                        // If several cells are 20 or more, the last one in row-major order wins;
                        // if none is, x1 and y1 keep their earlier values.
                        x1 = i; y1 = j;
                    }
                }
            }

            barra = int.Parse(Seguridad.DesEncripta(tr.ReadLine()));
            perdiste = int.Parse(Seguridad.DesEncripta(tr.ReadLine()));
            puntos = int.Parse(Seguridad.DesEncripta(tr.ReadLine()));
            label1.Text = puntos.ToString();
            mejor = int.Parse(Seguridad.DesEncripta(tr.ReadLine()));
            label3.Text = mejor.ToString();

            if (Seguridad.DesEncripta(tr.ReadLine()) == "1")
            {
                agresivo = true;
            }
            else
                agresivo = false;

            if (Seguridad.DesEncripta(tr.ReadLine()) == "1")
            {
                marca = true;
            }
            else
                marca = false;

            if (Seguridad.DesEncripta(tr.ReadLine()) == "1")
            {
                mover = true;
            }
            else
                mover = false;
            // ProgressBar rejects a value outside its 0 to 180 range, so the saved bar value must
            // lie within it.
            progressBar1.Value = int.Parse(Seguridad.DesEncripta(tr.ReadLine()));
            tr.Close();
            // Bar visibility follows the loaded mode rather than whatever mode the game before
            // loading was in.
            if (agresivo)
                progressBar1.Show();
            else
                progressBar1.Hide();
            pictureBox1.Invalidate();
            pictureBox1.Show();
            // The board and labels are shown again in case a win or loss had hidden them.
            label.Show(); label1.Show(); label2.Show(); label3.Show();
            MessageBox.Show("Se ha cargado la última partida que estabas jugando");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Toggles mute and swaps the button image to match the new state.
            if (!silencio)
            {
                button1.BackgroundImage = Resources.sonidoof;
                silencio = true;
            }
            else if (silencio)
            {
                button1.BackgroundImage = Resources.sonidoon;
                silencio = false;

            }
        }

        private void juegoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Plays the menu sound when the top-level game menu is clicked, unless muted.
            if (!silencio)
                menu.Play();
        }
        

    }
}
