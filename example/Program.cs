using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using VRRS100.Json;

namespace VRRS100.Example
{
    // A caller's part: read the settings file named on the command line and answer a Web API request with one of its values.
    public static class Program
    {
        public static void Main(string[] args)
        {
            var setting = JsonConvert.DeserializeObject<SettingVRRS100>(File.ReadAllText(args[0]));
            var terminal = setting.SystemSettings.System.Terminal;
            Console.WriteLine("terminal: " + terminal.Number + " " + terminal.Name);
            Console.WriteLine("users: " + string.Join(", ", setting.SecuritySettings.User.Select(u => u.UserId)));

            var response = new JsonWebAPIResponceBody(0);
            response.Data = terminal;
            Console.WriteLine("response: " + JsonConvert.SerializeObject(response));
        }
    }
}
