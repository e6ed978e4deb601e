using System;
using GaldaNo;
using Stubs;

// Hosts the control (here its stand-in), subscribes to a few of its events and fires them by DISPID.
GaldaNoControl control = new GaldaNoControl();
IGaldaNoEvents_EventProvider events = new IGaldaNoEvents_EventProvider(control);

IGaldaNoEvents_OnClickEventHandler onClick = () => Console.WriteLine("OnClick");
events.OnClick += onClick;
events.OnResize += () => Console.WriteLine("OnResize");
events.OnKeyPress += (ref short key) =>
{
    Console.WriteLine($"OnKeyPress '{(char)key}', turned to upper case");
    key = (short)char.ToUpperInvariant((char)key);
};

control.Fire(202);
control.Fire(208);
object[] keyArgs = control.Fire(207, (short)'q');
Console.WriteLine($"key back at the control: '{(char)(short)keyArgs[0]}'");

events.OnClick -= onClick;
Console.WriteLine("OnClick handler removed; firing OnClick and OnResize again:");
control.Fire(202);
control.Fire(208);
