/// <summary>
/// One saved flag per dog, 1 once that dog has been petted. LogoShades reads them from the saves and
/// InteractScript sets them.
/// </summary>
public class DogManager
{
    /// <summary>
    /// Each field is 0 until set. Only a value of exactly 1 counts as petted in TotalPupsPet. The
    /// 52 fields follow the alphabetical order of Scenes.Dogs.
    /// </summary>
    public static int Bo;
    public static int Buddy;
    public static int Cadbury;
    public static int Callie;
    public static int Capote;
    public static int Cisco;
    public static int Cleo;
    public static int Coco;
    public static int Cosmo;
    public static int Daisy;
    public static int Dave;
    public static int Finn;
    public static int Florence;
    public static int Gibson;
    public static int Gilbert;
    public static int Gizmo;
    public static int Gracie;
    public static int Gunner;
    public static int Hank;
    public static int Haribo;
    public static int Herc;
    public static int Iggy;
    public static int Indy;
    public static int Jacinta;
    public static int Jessie;
    public static int Kimo;
    public static int Lemmy;
    public static int Luna;
    public static int Maeby;
    public static int Michi;
    public static int Missy;
    public static int Mitsu;
    public static int Mochi;
    public static int Mulder;
    public static int Nellie;
    public static int Oshi;
    public static int Peaches;
    public static int Penelope;
    public static int Phineas;
    public static int Pirate;
    public static int Poppy;
    public static int Porter;
    public static int Raisin;
    public static int Remy;
    public static int Roo;
    public static int Sadie;
    public static int Snickers;
    public static int Sophie;
    public static int Starly;
    public static int Tar;
    public static int Tater;
    public static int Ziggy;

    /// <summary>
    /// The number of dogs whose flag is 1.
    /// </summary>
    public static int TotalPupsPet
    {
        // Before any flag is set, every field is 0, so the count is 0.
        get
        {
            // The array is built anew on each read from the fields' current values. A dog added as
            // a field must also be listed here, or it is never counted.
            int[] pups = {
                Bo, Buddy, Cadbury, Callie, Capote, Cisco, Cleo, Coco, Cosmo, Daisy, Dave, Finn,
                Florence, Gibson, Gilbert, Gizmo, Gracie, Gunner, Hank, Haribo, Herc, Iggy, Indy,
                Jacinta, Jessie, Kimo, Lemmy, Luna, Maeby, Michi, Missy, Mitsu, Mochi, Mulder,
                Nellie, Oshi, Peaches, Penelope, Phineas, Pirate, Poppy, Porter, Raisin, Remy, Roo,
                Sadie, Snickers, Sophie, Starly, Tar, Tater, Ziggy
            };
            // With Bo and Buddy at 1 and every other flag at 0, the result is 2. A flag of 2 or -1
            // is not counted.
            return System.Array.FindAll(pups, pup => pup == 1).Length;
        }
    }
}
