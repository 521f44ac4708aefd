/*
 * Stores arrays and vectors in Unity's PlayerPrefs by joining their elements into one string under
 * a single key and splitting it back on read. Numbers and bools use '|' as the separator; string
 * arrays use '\n' or a separator the caller gives. Each Set method returns false and writes
 * nothing for an empty array, and returns false if PlayerPrefs.SetString throws. Each Get method
 * returns an empty array for an absent key, or, in the overloads with defaults, a new array filled
 * with defaultValue.
 */
using UnityEngine;
using System;
using System.Text;


public static class PlayerPrefsX
{
    public static bool SetVector3(string key, Vector3 vector)
    {
        // Saved as a three-element float array, so GetFloatArray on the same key reads it too.
        float[] myFArray = new float[3] { vector.x, vector.y, vector.z };
        return PlayerPrefsX.SetFloatArray(key, myFArray);
    }

    public static Vector3 GetVector3(string key)
    {
        float[] myFArray = PlayerPrefsX.GetFloatArray(key);
        // Fewer than three values, including a missing key, gives Vector3.zero.
        if (myFArray.Length < 3)
            return Vector3.zero;

        return new Vector3(myFArray[0], myFArray[1], myFArray[2]);
    }

    public static bool SetBoolArray(string key, params bool[] boolArray)
    {
        if (boolArray.Length == 0) return false;

        StringBuilder myStrbuilder = new StringBuilder();
        // Every element but the last gets a trailing '|', so {true, false} becomes "True|False".
        // bool formats as True and False, which Convert.ToBoolean reads back.
        for (int i = 0; i < boolArray.Length - 1; i++)
        {
            myStrbuilder.Append(boolArray[i]).Append("|");
        }
        myStrbuilder.Append(boolArray[boolArray.Length - 1]);

        try
        {
            PlayerPrefs.SetString(key, myStrbuilder.ToString());
        }
        catch (Exception)
        {
            return false;
        }

        return true;
    }

    public static bool[] GetBoolArray(string key)
    {
        if (PlayerPrefs.HasKey(key))
        {
            // "|"[0] is the char '|'. Each piece must read as True or False in any letter case, or
            // Convert.ToBoolean throws, and nothing here catches it.
            string[] stringArray = PlayerPrefs.GetString(key).Split("|"[0]);
            bool[] boolArray = new bool[stringArray.Length];
            for (int i = 0; i < stringArray.Length; i++)
            {
                boolArray[i] = Convert.ToBoolean(stringArray[i]);
            }
            return boolArray;
        }

        return new bool[0];
    }


    /// <summary>
    /// A missing key yields defaultSize copies of defaultValue instead of the empty array the
    /// one-argument overload returns.
    /// </summary>
    public static bool[] GetBoolArray(string key, bool defaultValue, int defaultSize)
    {
        if (PlayerPrefs.HasKey(key))
        {
            return PlayerPrefsX.GetBoolArray(key);
        }
        else
        {
            bool[] boolArrayTemp = new bool[defaultSize];
            for (int i = 0; i < defaultSize; i++)
            {
                boolArrayTemp[i] = defaultValue;
            }
            return boolArrayTemp;
        }
    }

    public static bool SetIntArray(string key, params int[] intArray)
    {
        if (intArray.Length == 0) return false;

        StringBuilder myStrbuilder = new StringBuilder();
        // {0, 1, 0}, for example, is saved as "0|1|0"; the quiz flag arrays are stored this way.
        for (int i = 0; i < intArray.Length - 1; i++)
        {
            myStrbuilder.Append(intArray[i]).Append("|");
        }
        myStrbuilder.Append(intArray[intArray.Length - 1]);

        try
        {
            PlayerPrefs.SetString(key, myStrbuilder.ToString());
        }
        catch (Exception)
        {
            return false;
        }


        return true;
    }

    public static int[] GetIntArray(string key)
    {
        if (PlayerPrefs.HasKey(key))
        {
            // An empty stored string splits into one empty piece. That piece, like any non-number,
            // makes Convert.ToInt32 throw, and nothing here catches it.
            string[] stringArray = PlayerPrefs.GetString(key).Split("|"[0]);
            int[] intArray = new int[stringArray.Length];
            for (int i = 0; i < stringArray.Length; i++)
            {
                intArray[i] = Convert.ToInt32(stringArray[i]);
            }
            return intArray;
        }

        return new int[0];
    }


    public static int[] GetIntArray(string key, int defaultValue, int defaultSize)
    {
        if (PlayerPrefs.HasKey(key))
        {
            return PlayerPrefsX.GetIntArray(key);
        }
        else
        {
            int[] intArrayTemp = new int[defaultSize];
            for (int i = 0; i < defaultSize; i++)
            {
                intArrayTemp[i] = defaultValue;
            }
            return intArrayTemp;
        }
    }

    public static bool SetFloatArray(string key, params float[] floatArray)
    {
        if (floatArray.Length == 0) return false;

        StringBuilder myStrbuilder = new StringBuilder();
        for (int i = 0; i < floatArray.Length - 1; i++)
        {
            // Append(float) formats with the current culture and Convert.ToSingle parses with it,
            // so values read back as written only under the same number format.
            myStrbuilder.Append(floatArray[i]).Append("|");
        }
        myStrbuilder.Append(floatArray[floatArray.Length - 1]);

        try
        {
            PlayerPrefs.SetString(key, myStrbuilder.ToString());
        }
        catch (Exception)
        {
            return false;
        }


        return true;
    }

    public static float[] GetFloatArray(string key)
    {
        if (PlayerPrefs.HasKey(key))
        {
            string[] stringArray = PlayerPrefs.GetString(key).Split("|"[0]);
            float[] floatArray = new float[stringArray.Length];
            for (int i = 0; i < stringArray.Length; i++)
            {
                floatArray[i] = Convert.ToSingle(stringArray[i]);
            }
            return floatArray;
        }

        return new float[0];
    }


    public static float[] GetFloatArray(string key, float defaultValue, int defaultSize)
    {
        if (PlayerPrefs.HasKey(key))
        {
            return PlayerPrefsX.GetFloatArray(key);
        }
        else
        {
            float[] floatArrayTemp = new float[defaultSize];
            for (int i = 0; i < defaultSize; i++)
            {
                floatArrayTemp[i] = defaultValue;
            }
            return floatArrayTemp;
        }
    }

    static public bool SetStringArray(string key, char separator, params string[] stringArray)
    {
        if (stringArray.Length == 0) return false;

        try
        {
            // string.Join puts the separator only between elements, so an element that itself
            // contains the separator comes back as more than one element on read.
            PlayerPrefs.SetString(key, string.Join(separator.ToString(), stringArray));
        }
        catch (Exception)
        {
            return false;
        }

        return true;
    }

    static public bool SetStringArray(string key, params string[] stringArray)
    {
        // Uses '\n' as the separator, matching the GetStringArray overloads that take none.
        if (!PlayerPrefsX.SetStringArray(key, '\n', stringArray))
        {
            return false;
        }
        return true;
    }

    static public string[] GetStringArray(string key, char separator)
    {
        if (PlayerPrefs.HasKey(key))
        {
            string[] stringArray = PlayerPrefs.GetString(key).Split(separator);
            return stringArray;
        }

        return new string[0];
    }

    static public string[] GetStringArray(string key)
    {
        if (PlayerPrefs.HasKey(key))
        {
            string[] stringArray = PlayerPrefs.GetString(key).Split('\n');
            return stringArray;
        }

        return new string[0];
    }

    static public string[] GetStringArray(string key, char separator, string defaultValue, int defaultSize)
    {
        if (PlayerPrefs.HasKey(key))
        {
            string[] stringArray = PlayerPrefs.GetString(key).Split(separator);
            return stringArray;
        }
        else
        {
            string[] stringArrayTemp = new string[defaultSize];
            for (int i = 0; i < defaultSize; i++)
            {
                stringArrayTemp[i] = defaultValue;
            }
            return stringArrayTemp;
        }
    }

    static public string[] GetStringArray(string key, string defaultValue, int defaultSize)
    {
        return PlayerPrefsX.GetStringArray(key, '\n', defaultValue, defaultSize);
    }
}
