// Stand-in for the app's servers: the program that runs them (dotnet run --project stubs/Server -- --urls http://127.0.0.1:5080).
namespace MIRINOR.Server
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            ServerApp.Build(args).Run();
        }
    }
}
