/*
 * Chooses between the window and a console run by whether there are any arguments. In console mode
 * it attaches to or creates a console, parses the arguments, and drives a MainForm without showing
 * it: load the project, optionally override the output path and set the force flag, then call
 * GenerateImageFile. Without arguments it runs MainForm as a normal window. The console is
 * released at the end of every console run.
 */
using System;
using System.Windows.Forms;
using VALTEVIK.FileSystemGen.Properties;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;

namespace VALTEVIK.FileSystemGen
{
    static class Program
    {
        /// <summary>
        /// AttachConsole takes this value, -1 as an unsigned DWORD, to mean the parent process's
        /// console.
        /// </summary>
        private const UInt32 ATTACH_PARENT_PROCESS = 0xFFFFFFFF; // -1

        // see error codes: http://msdn.microsoft.com/en-us/library/ms681382(VS.85).aspx
        private const int ERROR_ACCESS_DENIED = 0x0005;

        [DllImport("kernel32", SetLastError = true)]
        static extern bool AllocConsole();

        [DllImport("kernel32", SetLastError = true)]
        static extern bool FreeConsole();

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool AttachConsole(UInt32 dwProcessId);

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Any argument, even an unknown one, selects console mode; unknown input then prints
            // the error and the help text.
            if (args.Length > 0)
            {
                AllocateConsole();
                MainConsole(args);
            }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm(false));
            }
        }

        /// <summary>
        /// Executed when the application has command line arguments (i.e. allow CLI to do generation without GUI).
        /// </summary>
        /// <example>FileSystemGen /project=<path-to-file> [/output=<path-to-filename>] [/force]
        /// Where <path-to-file> is the path to the project (*.fnetfs) file.
        /// Where [/output=<path-to-filename>] specifies the output file name that overrides the default name or user-specified name.
        /// Where [/force] parameter specifies forced overwrite of read-only output file.</example>
        /// <param name="args"></param>
        private static void MainConsole(string[] args)
        {
            MainForm main;

            StringBuilder helpMessage = new StringBuilder();
            helpMessage.Append("USAGE:\n");
            helpMessage.Append("\t" + Path.GetFileNameWithoutExtension(Application.ExecutablePath) 
                + " [/?|/project=<Project-file name>" 
                + "[/output=<Output-file name>]" + "[/force]]\n\n");
            helpMessage.Append("Where\n");
            // {0,-9} left-aligns the switch name in nine characters, e.g. "/force    " followed by
            // its text, so the descriptions line up.
            helpMessage.Append(string.Format("\t/{0,-9} {1}\n", "?", "Displays this help message."));
            helpMessage.Append(string.Format("\t/{0,-9} {1}\n", "project", "Specifies the project file."));
            helpMessage.Append(string.Format("\t/{0,-9} {1}\n", "output", "Specifies the output file."));
            helpMessage.Append(string.Format("\t/{0,-9} {1}\n", "force", "Force overwriting of read-only output file."));
            
            Console.WriteLine();

            Arguments cmdLine = new Arguments(args);

            // The indexer returns null for an absent key, and a switch given without a value is
            // stored as "true". Help is checked first, so "/? /project=x" only prints help.
            if (cmdLine["?"] != null)
            {
                Console.WriteLine(helpMessage);
            }
            else if (cmdLine["project"] != null)
            {
                // A relative project path is resolved against the current directory.
                string path = Project.GetAbsolutePath(Environment.CurrentDirectory, cmdLine["project"]);

                main = new MainForm(true);

                // Set before generation so GenerateForm closes itself when the run ends instead of
                // waiting for OK.
                Settings.Default.CloseProjectWindowWhenDone = true;

                // If loading fails, nothing further happens and this method prints nothing.
                if (main.LoadProject(path))
                {
                    if (cmdLine["output"] != null)
                    {
                        string outputPath = Project.GetAbsolutePath(Environment.CurrentDirectory, cmdLine["output"]);
                        // The override goes into uxGenerateTextBox, so it must be set before
                        // GenerateImageFile runs.
                        main.uxGenerateTextBox.Text = outputPath;
                    }
                    if (cmdLine["force"] != null)
                    {
                        Settings.Default.ForceOverwritingOfReadonlyFile = true;
                    }
                    main.GenerateImageFile();
                }
            }
            else
            {
                Console.WriteLine("Error: unrecongnized or incomplete command line.\n\n");
                Console.WriteLine(helpMessage);
            }
            // Reached on every console branch, so the console is detached after help, after an
            // error, or after a run.
            FreeConsole();
        }

        private static void AllocateConsole()
        {
            // Attaching first sends output to the console that started the program; a new console
            // is created only when the parent has none. If both calls fail, the message box is
            // shown and the exception ends Main.
            if (!AttachConsole(ATTACH_PARENT_PROCESS) && !AllocConsole())
            {
                MessageBox.Show("A console could not be allocated!");
                throw new Exception("Console Allocation Failed");
            }
        }
    }
}
