/*
 * Creates one wrapper and disposes it before printing the release message.
 */
#:project src
using (new CMoIPActivationLib_Wrapper())
    System.Console.WriteLine("Activation library created.");
System.Console.WriteLine("Activation library released.");
