using Alpha.Util.Log;

namespace FenradorDA.Entidades
{
    public static class Email
    {
        // El servicio de correo de Alpha no esta al alcance del sistema: el aviso queda registrado en el log.
        public static void EnviarEmailAlpha(string asunto, string mensaje)
        {
            Logger.Debug("EMAIL " + asunto + ": " + mensaje, null);
        }
    }
}
