/*
 * Lazily creates one instance per derived type on first access and runs its OnStart hook once,
 * right after creation.
 */
using System;
namespace HotUpdateScripts
{
    public abstract class Singleton<T> where T : Singleton<T>
    {
        static T instance;
        public static T Instance
        {
            get
            {
                if (null == instance)
                {
                    // Activator.CreateInstance<T> needs T to have a public parameterless
                    // constructor.
                    instance = Activator.CreateInstance<T>();
                    instance.OnStart();
                }
                return instance;
            }
        }
       
        protected virtual void OnStart() { }

    }
}
