using System.ServiceProcess;

namespace ZaldeTor
{
    static class Program
    {
        /// <summary>
        /// Esse metodo é o ponto de entrada principal do serviço
        /// </summary>
        static void Main()
        {
            ServiceBase.Run(new ZaldeTor[] { new ZaldeTor() });
        }
    }
}
