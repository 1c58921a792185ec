using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /*Ventana del puntaje: muestra los puntos y el mejor numero de la partida*/
    public partial class Form2 : Form
    {
        //contructor: fin indica si el juego ya termino
        public Form2(bool fin)
        {
            InitializeComponent();
            if (fin)
                Text = "Fin del juego";
            else
                Text = "Puntaje";
            label2.Text = Twelve.puntos.ToString();
            label4.Text = Twelve.mejor.ToString();
        }
    }
}
