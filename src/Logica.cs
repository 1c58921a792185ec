using System;
using System.Collections.Generic;

namespace Proyecto
{
    /*Clase que lleva las reglas del juego: el tablero, los caminos, las sumas y el final*/
    public class Logica
    {
        //atributos
        public int[,] numeros;
        private Random azar = new Random();
        /*desplazamientos a las cuatro celdas adyacentes*/
        private static readonly int[] df = { -1, 1, 0, 0 }, dc = { 0, 0, -1, 1 };

        //constructor
        public Logica(int filas, int columnas, int n)
        {
            numeros = new int[filas, columnas];
            GeneraNumeros(filas, columnas, n);
        }

        /*Metodo que pone la cantidad de numeros nuevos, del 1 al 3, en celdas vacias al azar*/
        public void GeneraNumeros(int filas, int columnas, int cantidad)
        {
            List<Tuple<int, int>> libres = new List<Tuple<int, int>>();
            for (int i = 0; i < filas; i++)
                for (int j = 0; j < columnas; j++)
                    if (numeros[i, j] == 0)
                        libres.Add(Tuple.Create(i, j));
            for (int k = 0; k < cantidad && libres.Count > 0; k++)
            {
                int r = azar.Next(libres.Count);
                numeros[libres[r].Item1, libres[r].Item2] = azar.Next(1, 4);
                libres.RemoveAt(r);
            }
        }

        /*Metodo que dice si hay un camino de celdas libres entre las dos casillas*/
        public bool Verifica(int x1, int y1, int x2, int y2)
        {
            return Camino(x1, y1, x2, y2)[x2, y2] >= 0;
        }

        /*Metodo que recorre a lo ancho las celdas libres desde la casilla 1; cada celda alcanzada
          guarda su distancia al inicio y las demas quedan en -1*/
        public int[,] Camino(int x1, int y1, int x2, int y2)
        {
            int filas = numeros.GetLength(0), columnas = numeros.GetLength(1);
            int[,] camino = new int[filas, columnas];
            for (int i = 0; i < filas; i++)
                for (int j = 0; j < columnas; j++)
                    camino[i, j] = -1;
            Queue<Tuple<int, int>> cola = new Queue<Tuple<int, int>>();
            camino[x1, y1] = 0;
            cola.Enqueue(Tuple.Create(x1, y1));
            while (cola.Count != 0)
            {
                Tuple<int, int> a = cola.Dequeue();
                if (a.Item1 == x2 && a.Item2 == y2)
                    break;
                for (int d = 0; d < 4; d++)
                {
                    int f = a.Item1 + df[d], c = a.Item2 + dc[d];
                    if (f >= 0 && f < filas && c >= 0 && c < columnas && camino[f, c] == -1
                        && (numeros[f, c] == 0 || (f == x2 && c == y2)))
                    {
                        camino[f, c] = camino[a.Item1, a.Item2] + 1;
                        cola.Enqueue(Tuple.Create(f, c));
                    }
                }
            }
            return camino;
        }

        /*Metodo que lee el camino mas corto desde la casilla 2 hacia atras; al sacarlo de la pila
          sale primero la casilla 1 y al final la casilla 2*/
        public Stack<Tuple<int, int>> Recorrido(int[,] camino, int x1, int y1, int x2, int y2)
        {
            Stack<Tuple<int, int>> pila = new Stack<Tuple<int, int>>();
            int x = x2, y = y2;
            pila.Push(Tuple.Create(x, y));
            while (x != x1 || y != y1)
            {
                for (int d = 0; d < 4; d++)
                {
                    int f = x + df[d], c = y + dc[d];
                    if (f >= 0 && f < camino.GetLength(0) && c >= 0 && c < camino.GetLength(1)
                        && camino[f, c] == camino[x, y] - 1)
                    {
                        x = f; y = c;
                        break;
                    }
                }
                pila.Push(Tuple.Create(x, y));
            }
            return pila;
        }

        /*Metodo que fusiona dos numeros iguales en su sucesor o mueve el numero a la celda vacia*/
        public void Suma(int[,] m, int x1, int y1, int x2, int y2)
        {
            if (m[x1, y1] == m[x2, y2])
                m[x2, y2]++;
            else if (m[x2, y2] == 0)
                m[x2, y2] = m[x1, y1];
            m[x1, y1] = 0;
        }

        /*Metodo que dice si ya se llego al 12*/
        public bool Ganaste(int[,] m)
        {
            foreach (int n in m)
                if (n == 12)
                    return true;
            return false;
        }

        /*Metodo que dice si el tablero esta lleno y no queda ninguna suma posible*/
        public bool Perdiste(int[,] m)
        {
            for (int i = 0; i < m.GetLength(0); i++)
                for (int j = 0; j < m.GetLength(1); j++)
                {
                    if (m[i, j] == 0)
                        return false;
                    if (i + 1 < m.GetLength(0) && m[i, j] == m[i + 1, j])
                        return false;
                    if (j + 1 < m.GetLength(1) && m[i, j] == m[i, j + 1])
                        return false;
                }
            return true;
        }

        /*Metodo del modo agresivo: riega las mismas celdas en lugares al azar de un tablero nuevo*/
        public int[,] Agresivo(int[,] m)
        {
            List<int> celdas = new List<int>();
            foreach (int n in m)
                celdas.Add(n);
            int[,] nuevo = new int[m.GetLength(0), m.GetLength(1)];
            for (int i = 0; i < m.GetLength(0); i++)
                for (int j = 0; j < m.GetLength(1); j++)
                {
                    int r = azar.Next(celdas.Count);
                    nuevo[i, j] = celdas[r];
                    celdas.RemoveAt(r);
                }
            return nuevo;
        }
    }
}
