/*
 * Keeps one TCP connection to the Orb:Connect plug-in. Conectar opens it and starts a background
 * thread that reads ASCII lines and raises DatosRecibidos for each one on that thread, while
 * EnviarDatos writes on the caller's thread. Cerrar sets Cerrado before closing, so the reader
 * stops without raising ConexionTerminada; that event fires only when the stream ends for any
 * other reason.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Time_Calculator
{
	// Client of the Orb:Connect plug-in: a TCP text protocol, one command or answer a line.
	public class Cliente
	{
		public string IPDelHost = "127.0.0.1";
		public int PuertoDelHost = 37777;

		public delegate void ConexionEstablecidaEventHandler();
		public event ConexionEstablecidaEventHandler ConexionEstablecida;
		public delegate void ConexionTerminadaEventHandler();
		public event ConexionTerminadaEventHandler ConexionTerminada;
		public delegate void DatosRecibidosEventHandler(string Datos);
		public event DatosRecibidosEventHandler DatosRecibidos;

		private TcpClient Socket;
		private NetworkStream Stream;
		private bool Cerrado;

		public void Conectar()
		{
			Socket = new TcpClient();
			Socket.Connect(IPDelHost, PuertoDelHost);
			Stream = Socket.GetStream();
			Cerrado = false;
			Thread Lector = new Thread(LeerSocket);
			Lector.IsBackground = true;
			Lector.Start(Stream);
			// Raised on the caller's thread once the reader is running, so a handler can send
			// commands straight away.
			ConexionEstablecida?.Invoke();
		}

		public void EnviarDatos(string Datos)
		{
			// Each command is ended with CR LF; under Encoding.ASCII any non-ASCII character is
			// sent as '?'.
			byte[] Buffer = Encoding.ASCII.GetBytes(Datos + "\r\n");
			Stream.Write(Buffer, 0, Buffer.Length);
		}

		public void Cerrar()
		{
			Cerrado = true;
			Socket?.Close();
		}

		private void LeerSocket(object Origen)
		{
			try
			{
				StreamReader Lector = new StreamReader((NetworkStream)Origen, Encoding.ASCII);
				string Linea;
				while ((Linea = Lector.ReadLine()) != null)
				{
					DatosRecibidos?.Invoke(Linea);
				}
			}
			catch (IOException)
			{
			}
			catch (ObjectDisposedException)
			{
			}
			// Reached when ReadLine returns null or the socket fails.
			if (!Cerrado)
			{
				Socket.Close();
				ConexionTerminada?.Invoke();
			}
		}
	}
}
