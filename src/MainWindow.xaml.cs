/*
 * Inspects the System.Int32 type through reflection when the window is built and shows a text
 * report in the Ttext control. The report covers public methods with their return and parameter
 * types, public fields, interfaces, the base type and the abstract flag. Every report helper
 * appends to one shared static string, so the order of calls in the constructor sets the order of
 * sections. Some other methods only show ways to get a Type and keep nothing.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Windows;
using System.Windows.Controls;

namespace ReflectDemo
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Starts as null, which string concatenation treats as empty; being static, it is shared
        /// by every MainWindow.
        /// </summary>
        static  string retdata; 
        public MainWindow()
        {
            InitializeComponent();
           Type t = Type.GetType("System.Int32") ;
           methods(t);
           Fields(t);
           interfaces(t);
           data(t);
           Ttext.Text = retdata;
        }
        public void GetTypeFromInstance()
        {
            
            ArrayList arrayList = new ArrayList();
            Type arrayListType = arrayList.GetType();

        }
        public void GetTypeFromName()
        {


            // false makes a failed lookup return null instead of throwing, and true makes the name
            // match ignore case.
            Type arrayListType = Type.GetType("ArrayList", false, true);
        }
        public void GetTypeFromTypeof()
        {
            Type intType = typeof(int);
        }

        static void methods(Type t)
        {
            MethodInfo[] method = t.GetMethods();

            foreach (MethodInfo mf in method)
            {
             
                 // Each method adds two lines: its ToString signature, then its return type's full
                 // name followed by the parameter list in parentheses.
                 retdata = retdata + mf.ToString()+"\n";
                retdata= retdata + mf.ReturnType.FullName;//返回类型
                retdata = retdata +"(" ;
                ParameterInfo[] parameters = mf.GetParameters();
                for (int i = 0 ; i < parameters.Length ; i++)
                {
                    ParameterInfo parameter = parameters[i];
                    // The ", " separator goes only before the second and later parameters, giving
                    // for example "System.String format, System.IFormatProvider provider".
                    retdata = retdata+string.Format("{0}{1} {2}", i > 0 ? ", " : "", parameter.ParameterType, parameter.Name);
                }
                retdata = retdata + ")\n" ;
               
                
               
            }


        }
        static void Fields(Type t)
        {
            // GetFields with no flags returns only public fields, which for Int32 are MaxValue and
            // MinValue.
            FieldInfo[] field = t.GetFields();
            foreach (FieldInfo fi in field) {



                retdata = retdata + fi.Name + "\n";
            }



        }
        static void interfaces(Type t) {
            Type[] ifList = t.GetInterfaces();
            foreach (Type itf in ifList) {
                retdata = retdata + itf.ToString() + "\n";
                

            
           
            
            
            }
        }
        static void properties(Type t) {

                        PropertyInfo[]  property = t.GetProperties();
            foreach (PropertyInfo pi in property)
            {
                retdata = retdata + pi.ToString() + "\n";
            }
        
        
        
        }
        static void data(Type t)
        {
            // BaseType is null for System.Object and for interfaces, so this needs a type that has
            // a base; for Int32 it is System.ValueType.
            retdata = retdata + "t.BaseType:"+t.BaseType.ToString()+"\n";
            retdata = retdata + "t.IsAbstract" + t.IsAbstract.ToString() + "\n" ;
            
       }
       static void assembly() 
       {

           AssemblyName assemblyName = new AssemblyName();
            //给assemblyName起全名
            assemblyName.Name = "system.int32";
            //设置assemblyName的版本
          assemblyName.Version= new Version("1.1.1");
           // 将assemblyName载入内存
          Assembly assembly = Assembly.Load(assemblyName);

       }
    }
}
