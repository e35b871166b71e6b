/*
 * Reads a whole number from the console and computes its factorial as a BigInteger by repeated
 * multiplication, printing each partial product after a short dot animation. It then either
 * restarts from the prompt through the label or exits.
 */
using System;
using System.Numerics;
using System.Threading;

namespace FaktoriyelHesabi
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Faktöriyel Hesaplayıcı");
            Console.WriteLine("Uygulama geliştirme aşamasındadır...");
            Console.WriteLine("Yanlış değerler girmeniz uygulamanın çökmesine sebep olabilir.\n");
            Console.WriteLine("______________________________________________________________\n");
            Console.WriteLine("\r\n               ______  ____  _____\r\n _      ______/ / __ \\/ __ \\/ ___/\r\n| | /| / / __  / / / / / / / __ \\ \r\n| |/ |/ / /_/ / /_/ / /_/ / /_/ / \r\n|__/|__/\\__,_/\\____/\\____/\\____/  \r\n                                  \r\n");
            Console.WriteLine("______________________________________________________________\n\n");
            Console.WriteLine("\n\n______________________________________________\n");
            Console.WriteLine("Virgüllü değerler kullanmayınız!!!!!");
            Console.WriteLine("_______________________________________________\n\n");
        BASLA:
            Console.Write("Hesaplamak istediğiniz sayı: ");
            // The loop compares the int counter against this decimal. Zero or a negative value
            // skips the loop and gives 1, and 4.5 multiplies 1 through 4 to give 24.
            decimal girilendeger = Convert.ToDecimal(Console.ReadLine());
            int sayi = 1;
            BigInteger sonuc = 1;
            Console.WriteLine("\n");
            Console.Write("Hesaplanıyor");
            // Each pass prints three dots 200 ms apart, then erases them with
            // backspace-space-backspace. After two passes, the final three dots stay on screen and
            // end the line.
            for (int i = 0; i < 2; i++)
            {
                Thread.Sleep(200);
                Console.Write(".");
                Thread.Sleep(200);
                Console.Write(".");
                Thread.Sleep(200);
                Console.Write(".");
                Thread.Sleep(200);
                for (int d = 0; d < 3; d++)
                {
                    Console.Write("\b \b");
                }

            }
            Thread.Sleep(200);
            Console.Write(".");
            Thread.Sleep(200);
            Console.Write(".");
            Thread.Sleep(200);
            Console.Write(".\n");
            Thread.Sleep(200);
            // Input 5 prints the running products 1, 2, 6, 24 and 120. The 3 ms sleep only paces
            // that output.
            while (sayi <= girilendeger)
            {
                sonuc *= sayi;
                sayi += 1;
                Thread.Sleep(3);
                Console.WriteLine($"{sonuc}");

            }
            Console.WriteLine($"Hesaplandı!\nSonuç:  {girilendeger}! = {sonuc}");
            Console.WriteLine($"\nÇıkmak için ENTER'a, yeni bir sayı girmek için \"Y\" yazıp ENTER'a basın.");
            string girilenKarakter = Console.ReadLine();
            // Only "y" or "Y" jumps back. Because sayi and sonuc are declared after the label,
            // they restart at 1 on each jump. Any other input ends the process with exit code 0.
            if (girilenKarakter == "y" || girilenKarakter == "Y")
                goto BASLA;
            Environment.Exit(0);
        }
    }
}
