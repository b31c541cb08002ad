using System;
using Android.OS;
using Java.Lang;
using System.Collections.Generic;

namespace Intersoft.Crosslight.Android.Controls
{
    /// <summary>
    /// A parcelable object used to save data on the Bundle.
    /// </summary>
    public class ParcelableObject : Java.Lang.Object, IParcelable
    {
        /// <summary>
        /// Fetches the IParcelableCreator object.
        /// </summary>
        /// <returns></returns>
        public static GenericParcelableCreator<ParcelableObject> GetCreator()
        {
            return creator;
        }
        /// <summary>
        /// Every parcel is rebuilt through the Parcel constructor below.
        /// </summary>
        private static readonly GenericParcelableCreator<ParcelableObject> creator = new GenericParcelableCreator<ParcelableObject>(
                (parcel) => new ParcelableObject(parcel));

        private int id;
        private Dictionary<string, object> values;

        /// <summary>
        /// Creates a ParcelableObject.
        /// </summary>
        public ParcelableObject()
        {
            Values = new Dictionary<string, object>();
        }

        /// <summary>
        /// Parcel constructor (Java).
        /// </summary>
        /// <param name="parcel"></param>
        public ParcelableObject(Parcel parcel)
        {
            // The fields must be read in the same order WriteToParcel writes them: the map first,
            // then the ID.
            Values = new Dictionary<string, object>();

            // Reads the values map data from the parcel.
            var hashMap = parcel.ReadHashMap(base.Class.ClassLoader);

            // Casts data to MapAndroid list.
            var parcelDictionary = hashMap as global::Android.Runtime.JavaDictionary;
            // Keys and values are walked in step. This relies on the map's Keys and Values
            // enumerating in the same order.
            var parcelValues = parcelDictionary.Values.GetEnumerator();
            foreach (var o in parcelDictionary.Keys)
            {
                parcelValues.MoveNext();
                var key = o;
                var value = parcelValues.Current;
                // Keys that are not strings become null, and Add throws on a null key.
                Values.Add(key as string, value);
            }

            // Reads ID from parcel
            ID = parcel.ReadInt();
        }

        /// <summary>
        /// The ID for a held object.
        /// </summary>
        public int ID
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        /// <summary>
        /// Gets the values of criteria
        /// </summary>
        public Dictionary<string, object> Values
        {
            get
            {
                return values;
            }

            set
            {
                values = value;
            }
        }

        /// <summary>
        /// Describes contents of parcelable (I/O).
        /// </summary>
        /// <returns></returns>
        public int DescribeContents()
        {
            return 0;
        }

        /// <summary>
        /// Writes values to parcel.
        /// </summary>
        /// <param name="dest"></param>
        /// <param name="flags"></param>
        public void WriteToParcel(Parcel dest, ParcelableWriteFlags flags)
        {
            // When Values is null nothing is written, not even the ID, and the reader expects
            // both.
            if (Values != null)
            {
                try
                {
                    // A failure writing the map is swallowed, and the ID is still written after
                    // it.
                    dest.WriteMap(Values);
                }
                catch { }

                dest.WriteInt(ID);
            }
        }
    }

    /// <summary>
    /// Responsible for creating generic Parcelable
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public sealed class GenericParcelableCreator<T> : Java.Lang.Object, IParcelableCreator where T : Java.Lang.Object, new()
    {
        /// <summary>
        /// The factory that turns a parcel back into a T.
        /// </summary>
        private readonly Func<Parcel, T> createFromParcelFunc;
        
        /// <summary>
        /// Instantiates a generic parcelable.
        /// </summary>
        /// <param name="createFromParcelFunc"></param>
        public GenericParcelableCreator(Func<Parcel, T> createFromParcelFunc) 
        {
            this.createFromParcelFunc = createFromParcelFunc;
        }

        /// <summary>
        /// Creates a data type from parcel (I/O).
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public Java.Lang.Object CreateFromParcel(Parcel source)
        {
            return (Java.Lang.Object)createFromParcelFunc(source);
        }

        /// <summary>
        /// Creates an array from size (I/O).
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        public Java.Lang.Object[] NewArray(int size)
        {
            // The array elements start as null, as Android's creator contract expects.
            T[] array = new T[size];
            return array;
        }
    }
}
