// A form with an InputControl whose status changes every half second; each sound the control asks
// for is printed.
using System;
using System.Windows.Forms;
using TF.Winform.Controls;
using TF.XmlLoadSave;

class ControlsExample
{
    [STAThread]
    static void Main()
    {
        Form form = new Form { Text = "InputControl" };
        InputControl input = new InputControl();
        input.OnSoundRequest += (s, sound) => Console.WriteLine("status {0}: sound requested", input.Status);
        form.Controls.Add(input);

        IOStatuses[] steps = { IOStatuses.On, IOStatuses.On, IOStatuses.Off, IOStatuses.Offline };
        int step = 0;
        Timer timer = new Timer { Interval = 500 };
        timer.Tick += (s, e) =>
        {
            if (step == steps.Length)
                form.Close();
            else
                input.Status = steps[step++];
        };
        timer.Start();
        Application.Run(form);
    }
}
