namespace dranoVia.Properties
{
	using System;

	/// <summary>
	///   强类型资源类，用于查找本地化字符串等。
	/// </summary>
	// 此类是由 StronglyTypedResourceBuilder
	// 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
	// 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
	// (以 /str 作为命令选项)，或重新生成 VS 项目。
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class Resources
	{

		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Resources()
		{
		}

		/// <summary>
		///   返回此类使用的缓存的 ResourceManager 实例。
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if ((object.ReferenceEquals(resourceMan, null)))
				{
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("dranoVia.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		/// <summary>
		///   使用此强类型资源类，为所有资源查找
		///   重写当前线程的 CurrentUICulture 属性。
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _010
		{
			get
			{
				object obj = ResourceManager.GetObject("010", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _011
		{
			get
			{
				object obj = ResourceManager.GetObject("011", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _1
		{
			get
			{
				object obj = ResourceManager.GetObject("1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _1_19_1
		{
			get
			{
				object obj = ResourceManager.GetObject("1_19_1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _1_lrfx
		{
			get
			{
				object obj = ResourceManager.GetObject("1_lrfx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _1_lrfx1
		{
			get
			{
				object obj = ResourceManager.GetObject("1_lrfx1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _1_yssz
		{
			get
			{
				object obj = ResourceManager.GetObject("1_yssz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _1_yssz1
		{
			get
			{
				object obj = ResourceManager.GetObject("1_yssz1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _1_yszb
		{
			get
			{
				object obj = ResourceManager.GetObject("1_yszb", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _1_yszb1
		{
			get
			{
				object obj = ResourceManager.GetObject("1_yszb1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _1_zjzb
		{
			get
			{
				object obj = ResourceManager.GetObject("1_zjzb", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _1_zjzb1
		{
			get
			{
				object obj = ResourceManager.GetObject("1_zjzb1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _100_sq
		{
			get
			{
				object obj = ResourceManager.GetObject("100_sq", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _12
		{
			get
			{
				object obj = ResourceManager.GetObject("12", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _134
		{
			get
			{
				object obj = ResourceManager.GetObject("134", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _2_sjfsz
		{
			get
			{
				object obj = ResourceManager.GetObject("2_sjfsz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _2_sjfsz1
		{
			get
			{
				object obj = ResourceManager.GetObject("2_sjfsz1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _3_clb
		{
			get
			{
				object obj = ResourceManager.GetObject("3_clb", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _3_clb1
		{
			get
			{
				object obj = ResourceManager.GetObject("3_clb1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _3_clb11
		{
			get
			{
				object obj = ResourceManager.GetObject("3_clb11", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _3_jsb
		{
			get
			{
				object obj = ResourceManager.GetObject("3_jsb", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _3_jsb1
		{
			get
			{
				object obj = ResourceManager.GetObject("3_jsb1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _3_jxb
		{
			get
			{
				object obj = ResourceManager.GetObject("3_jxb", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _3_jxb1
		{
			get
			{
				object obj = ResourceManager.GetObject("3_jxb1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _3_rgb
		{
			get
			{
				object obj = ResourceManager.GetObject("3_rgb", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _3_rgb1
		{
			get
			{
				object obj = ResourceManager.GetObject("3_rgb1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _3_zjx
		{
			get
			{
				object obj = ResourceManager.GetObject("3_zjx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _3_zjx1
		{
			get
			{
				object obj = ResourceManager.GetObject("3_zjx1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _4_clcgb
		{
			get
			{
				object obj = ResourceManager.GetObject("4_clcgb", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _4_clcgb1
		{
			get
			{
				object obj = ResourceManager.GetObject("4_clcgb1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _4_clfhb
		{
			get
			{
				object obj = ResourceManager.GetObject("4_clfhb", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _4_clfhb1
		{
			get
			{
				object obj = ResourceManager.GetObject("4_clfhb1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _4_zjclb
		{
			get
			{
				object obj = ResourceManager.GetObject("4_zjclb", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _4_zjclb1
		{
			get
			{
				object obj = ResourceManager.GetObject("4_zjclb1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _4_zjrgb
		{
			get
			{
				object obj = ResourceManager.GetObject("4_zjrgb", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _4_zjrgb1
		{
			get
			{
				object obj = ResourceManager.GetObject("4_zjrgb1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _5_gcrz
		{
			get
			{
				object obj = ResourceManager.GetObject("5_gcrz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _5_gcrz1
		{
			get
			{
				object obj = ResourceManager.GetObject("5_gcrz1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _63
		{
			get
			{
				object obj = ResourceManager.GetObject("63", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap _null
		{
			get
			{
				object obj = ResourceManager.GetObject("_null", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap aim_2
		{
			get
			{
				object obj = ResourceManager.GetObject("aim_2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap aim_21
		{
			get
			{
				object obj = ResourceManager.GetObject("aim_21", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap all
		{
			get
			{
				object obj = ResourceManager.GetObject("all", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap application_sxw
		{
			get
			{
				object obj = ResourceManager.GetObject("application_sxw", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap arrow_down_32
		{
			get
			{
				object obj = ResourceManager.GetObject("arrow_down_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap arrow_up_32
		{
			get
			{
				object obj = ResourceManager.GetObject("arrow_up_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap Away
		{
			get
			{
				object obj = ResourceManager.GetObject("Away", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap b214a804
		{
			get
			{
				object obj = ResourceManager.GetObject("b214a804", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap bmcj
		{
			get
			{
				object obj = ResourceManager.GetObject("bmcj", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap bmfx
		{
			get
			{
				object obj = ResourceManager.GetObject("bmfx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap bmgl
		{
			get
			{
				object obj = ResourceManager.GetObject("bmgl", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap bmgl1
		{
			get
			{
				object obj = ResourceManager.GetObject("bmgl1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap bmts
		{
			get
			{
				object obj = ResourceManager.GetObject("bmts", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap bmyj
		{
			get
			{
				object obj = ResourceManager.GetObject("bmyj", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap Busy
		{
			get
			{
				object obj = ResourceManager.GetObject("Busy", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap ccys
		{
			get
			{
				object obj = ResourceManager.GetObject("ccys", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap cgzx
		{
			get
			{
				object obj = ResourceManager.GetObject("cgzx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap chucyc
		{
			get
			{
				object obj = ResourceManager.GetObject("chucyc", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap ckdj
		{
			get
			{
				object obj = ResourceManager.GetObject("ckdj", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap ckdj1
		{
			get
			{
				object obj = ResourceManager.GetObject("ckdj1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap cktk
		{
			get
			{
				object obj = ResourceManager.GetObject("cktk", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap clclzx
		{
			get
			{
				object obj = ResourceManager.GetObject("clclzx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap clfx
		{
			get
			{
				object obj = ResourceManager.GetObject("clfx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap clfx1
		{
			get
			{
				object obj = ResourceManager.GetObject("clfx1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap closen
		{
			get
			{
				object obj = ResourceManager.GetObject("closen", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap closep
		{
			get
			{
				object obj = ResourceManager.GetObject("closep", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap clsg
		{
			get
			{
				object obj = ResourceManager.GetObject("clsg", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap clsh
		{
			get
			{
				object obj = ResourceManager.GetObject("clsh", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap cltj
		{
			get
			{
				object obj = ResourceManager.GetObject("cltj", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap clzx
		{
			get
			{
				object obj = ResourceManager.GetObject("clzx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap confirm_32
		{
			get
			{
				object obj = ResourceManager.GetObject("confirm_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap contacts_32
		{
			get
			{
				object obj = ResourceManager.GetObject("contacts_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap control_forward_32
		{
			get
			{
				object obj = ResourceManager.GetObject("control_forward_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap control_skip_fw_32
		{
			get
			{
				object obj = ResourceManager.GetObject("control_skip_fw_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap cut_32
		{
			get
			{
				object obj = ResourceManager.GetObject("cut_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap cwmb
		{
			get
			{
				object obj = ResourceManager.GetObject("cwmb", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap cwtj
		{
			get
			{
				object obj = ResourceManager.GetObject("cwtj", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap cx
		{
			get
			{
				object obj = ResourceManager.GetObject("cx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap cxbj
		{
			get
			{
				object obj = ResourceManager.GetObject("cxbj", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap cxk
		{
			get
			{
				object obj = ResourceManager.GetObject("cxk", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dc1
		{
			get
			{
				object obj = ResourceManager.GetObject("dc1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dcdqx
		{
			get
			{
				object obj = ResourceManager.GetObject("dcdqx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dckhsjhm
		{
			get
			{
				object obj = ResourceManager.GetObject("dckhsjhm", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dcsj1
		{
			get
			{
				object obj = ResourceManager.GetObject("dcsj1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap decl
		{
			get
			{
				object obj = ResourceManager.GetObject("decl", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dengni1
		{
			get
			{
				object obj = ResourceManager.GetObject("dengni1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dezx
		{
			get
			{
				object obj = ResourceManager.GetObject("dezx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dkgc
		{
			get
			{
				object obj = ResourceManager.GetObject("dkgc", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dkgc1
		{
			get
			{
				object obj = ResourceManager.GetObject("dkgc1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dlogo
		{
			get
			{
				object obj = ResourceManager.GetObject("dlogo", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dlsz
		{
			get
			{
				object obj = ResourceManager.GetObject("dlsz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dlsz1
		{
			get
			{
				object obj = ResourceManager.GetObject("dlsz1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dltj
		{
			get
			{
				object obj = ResourceManager.GetObject("dltj", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap documents_32
		{
			get
			{
				object obj = ResourceManager.GetObject("documents_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap documents_321
		{
			get
			{
				object obj = ResourceManager.GetObject("documents_321", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap Dont_Disturb
		{
			get
			{
				object obj = ResourceManager.GetObject("Dont_Disturb", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dqjk
		{
			get
			{
				object obj = ResourceManager.GetObject("dqjk", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dtfy
		{
			get
			{
				object obj = ResourceManager.GetObject("dtfy", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dxbj
		{
			get
			{
				object obj = ResourceManager.GetObject("dxbj", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dxcz
		{
			get
			{
				object obj = ResourceManager.GetObject("dxcz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dxfs
		{
			get
			{
				object obj = ResourceManager.GetObject("dxfs", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dxht
		{
			get
			{
				object obj = ResourceManager.GetObject("dxht", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dxht1
		{
			get
			{
				object obj = ResourceManager.GetObject("dxht1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dy
		{
			get
			{
				object obj = ResourceManager.GetObject("dy", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dy1
		{
			get
			{
				object obj = ResourceManager.GetObject("dy1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dy2
		{
			get
			{
				object obj = ResourceManager.GetObject("dy2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dydqx
		{
			get
			{
				object obj = ResourceManager.GetObject("dydqx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dydqx1
		{
			get
			{
				object obj = ResourceManager.GetObject("dydqx1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dydqx2
		{
			get
			{
				object obj = ResourceManager.GetObject("dydqx2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap dysz
		{
			get
			{
				object obj = ResourceManager.GetObject("dysz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap edit_32
		{
			get
			{
				object obj = ResourceManager.GetObject("edit_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap fd
		{
			get
			{
				object obj = ResourceManager.GetObject("fd", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap fd1
		{
			get
			{
				object obj = ResourceManager.GetObject("fd1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap fgsgl
		{
			get
			{
				object obj = ResourceManager.GetObject("fgsgl", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap fgsgl2
		{
			get
			{
				object obj = ResourceManager.GetObject("fgsgl2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap fifteen_pieces
		{
			get
			{
				object obj = ResourceManager.GetObject("fifteen_pieces", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap fifteen_pieces1
		{
			get
			{
				object obj = ResourceManager.GetObject("fifteen_pieces1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap folder_32
		{
			get
			{
				object obj = ResourceManager.GetObject("folder_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap folder_open_32
		{
			get
			{
				object obj = ResourceManager.GetObject("folder_open_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap fqsp
		{
			get
			{
				object obj = ResourceManager.GetObject("fqsp", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap fxzy
		{
			get
			{
				object obj = ResourceManager.GetObject("fxzy", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似的本地化字符串。
		/// </summary>
		internal static string GanttChart2 {
			get {
				return ResourceManager.GetString("GanttChart2", resourceCulture);
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap gbgl
		{
			get
			{
				object obj = ResourceManager.GetObject("gbgl", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap gcfx
		{
			get
			{
				object obj = ResourceManager.GetObject("gcfx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap gcgk
		{
			get
			{
				object obj = ResourceManager.GetObject("gcgk", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap gcgk11
		{
			get
			{
				object obj = ResourceManager.GetObject("gcgk11", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap gcjd
		{
			get
			{
				object obj = ResourceManager.GetObject("gcjd", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap gclxd
		{
			get
			{
				object obj = ResourceManager.GetObject("gclxd", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap gcys
		{
			get
			{
				object obj = ResourceManager.GetObject("gcys", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap gczl
		{
			get
			{
				object obj = ResourceManager.GetObject("gczl", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap gdht
		{
			get
			{
				object obj = ResourceManager.GetObject("gdht", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap gdzc
		{
			get
			{
				object obj = ResourceManager.GetObject("gdzc", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap gdzc1
		{
			get
			{
				object obj = ResourceManager.GetObject("gdzc1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap gggl
		{
			get
			{
				object obj = ResourceManager.GetObject("gggl", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap gggl1
		{
			get
			{
				object obj = ResourceManager.GetObject("gggl1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap gjcs
		{
			get
			{
				object obj = ResourceManager.GetObject("gjcs", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap glcb
		{
			get
			{
				object obj = ResourceManager.GetObject("glcb", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似的本地化字符串。
		/// </summary>
		internal static string gm {
			get {
				return ResourceManager.GetString("gm", resourceCulture);
			}
		}

		/// <summary>
		///   查找类似的本地化字符串。
		/// </summary>
		internal static string gm2 {
			get {
				return ResourceManager.GetString("gm2", resourceCulture);
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap gqmb
		{
			get
			{
				object obj = ResourceManager.GetObject("gqmb", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap graphics
		{
			get
			{
				object obj = ResourceManager.GetObject("graphics", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap graphics1
		{
			get
			{
				object obj = ResourceManager.GetObject("graphics1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap grsz
		{
			get
			{
				object obj = ResourceManager.GetObject("grsz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap gstxl
		{
			get
			{
				object obj = ResourceManager.GetObject("gstxl", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap gsyj
		{
			get
			{
				object obj = ResourceManager.GetObject("gsyj", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap guan
		{
			get
			{
				object obj = ResourceManager.GetObject("guan", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap gysgl
		{
			get
			{
				object obj = ResourceManager.GetObject("gysgl", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap gysgl1
		{
			get
			{
				object obj = ResourceManager.GetObject("gysgl1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap gywm
		{
			get
			{
				object obj = ResourceManager.GetObject("gywm", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap gzb
		{
			get
			{
				object obj = ResourceManager.GetObject("gzb", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap gzbj
		{
			get
			{
				object obj = ResourceManager.GetObject("gzbj", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap gzhb
		{
			get
			{
				object obj = ResourceManager.GetObject("gzhb", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap gzrw
		{
			get
			{
				object obj = ResourceManager.GetObject("gzrw", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap heng1
		{
			get
			{
				object obj = ResourceManager.GetObject("heng1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap hssj
		{
			get
			{
				object obj = ResourceManager.GetObject("hssj", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap htgl
		{
			get
			{
				object obj = ResourceManager.GetObject("htgl", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Icon 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Icon Icon1
		{
			get
			{
				object obj = ResourceManager.GetObject("Icon1", resourceCulture);
				return ((System.Drawing.Icon)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap Invisible
		{
			get
			{
				object obj = ResourceManager.GetObject("Invisible", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap jbxx
		{
			get
			{
				object obj = ResourceManager.GetObject("jbxx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap jdjdsz
		{
			get
			{
				object obj = ResourceManager.GetObject("jdjdsz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap jdxs01
		{
			get
			{
				object obj = ResourceManager.GetObject("jdxs01", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap jdxs02
		{
			get
			{
				object obj = ResourceManager.GetObject("jdxs02", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap jdxs03
		{
			get
			{
				object obj = ResourceManager.GetObject("jdxs03", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap jdxs04
		{
			get
			{
				object obj = ResourceManager.GetObject("jdxs04", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap jdxs05
		{
			get
			{
				object obj = ResourceManager.GetObject("jdxs05", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap jdxs06
		{
			get
			{
				object obj = ResourceManager.GetObject("jdxs06", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap jdxs07
		{
			get
			{
				object obj = ResourceManager.GetObject("jdxs07", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap jfsz
		{
			get
			{
				object obj = ResourceManager.GetObject("jfsz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap jinbei
		{
			get
			{
				object obj = ResourceManager.GetObject("jinbei", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap jsq
		{
			get
			{
				object obj = ResourceManager.GetObject("jsq", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap jsq1
		{
			get
			{
				object obj = ResourceManager.GetObject("jsq1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap jszc8
		{
			get
			{
				object obj = ResourceManager.GetObject("jszc8", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap jtwd
		{
			get
			{
				object obj = ResourceManager.GetObject("jtwd", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap jxzx
		{
			get
			{
				object obj = ResourceManager.GetObject("jxzx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap jzpz
		{
			get
			{
				object obj = ResourceManager.GetObject("jzpz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap kai
		{
			get
			{
				object obj = ResourceManager.GetObject("kai", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap kchz
		{
			get
			{
				object obj = ResourceManager.GetObject("kchz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap kchz1
		{
			get
			{
				object obj = ResourceManager.GetObject("kchz1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap kcmx
		{
			get
			{
				object obj = ResourceManager.GetObject("kcmx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap kcmx1
		{
			get
			{
				object obj = ResourceManager.GetObject("kcmx1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap kcyj
		{
			get
			{
				object obj = ResourceManager.GetObject("kcyj", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap kfgl
		{
			get
			{
				object obj = ResourceManager.GetObject("kfgl", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap kftj
		{
			get
			{
				object obj = ResourceManager.GetObject("kftj", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap kfwl
		{
			get
			{
				object obj = ResourceManager.GetObject("kfwl", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap khfw
		{
			get
			{
				object obj = ResourceManager.GetObject("khfw", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap khhz
		{
			get
			{
				object obj = ResourceManager.GetObject("khhz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap khsz
		{
			get
			{
				object obj = ResourceManager.GetObject("khsz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap khwl
		{
			get
			{
				object obj = ResourceManager.GetObject("khwl", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap khxx
		{
			get
			{
				object obj = ResourceManager.GetObject("khxx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap khxx1
		{
			get
			{
				object obj = ResourceManager.GetObject("khxx1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap khzx
		{
			get
			{
				object obj = ResourceManager.GetObject("khzx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap kjsz
		{
			get
			{
				object obj = ResourceManager.GetObject("kjsz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap kjsz11
		{
			get
			{
				object obj = ResourceManager.GetObject("kjsz11", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap kqht
		{
			get
			{
				object obj = ResourceManager.GetObject("kqht", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap kqjl
		{
			get
			{
				object obj = ResourceManager.GetObject("kqjl", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap kqpb
		{
			get
			{
				object obj = ResourceManager.GetObject("kqpb", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap lbsm
		{
			get
			{
				object obj = ResourceManager.GetObject("lbsm", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap lclx
		{
			get
			{
				object obj = ResourceManager.GetObject("lclx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap lcsz
		{
			get
			{
				object obj = ResourceManager.GetObject("lcsz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap liao1
		{
			get
			{
				object obj = ResourceManager.GetObject("liao1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap liao2
		{
			get
			{
				object obj = ResourceManager.GetObject("liao2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap liaotian
		{
			get
			{
				object obj = ResourceManager.GetObject("liaotian", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap liaotian1
		{
			get
			{
				object obj = ResourceManager.GetObject("liaotian1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap liaotian2
		{
			get
			{
				object obj = ResourceManager.GetObject("liaotian2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap liaotian21
		{
			get
			{
				object obj = ResourceManager.GetObject("liaotian21", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap lord
		{
			get
			{
				object obj = ResourceManager.GetObject("lord", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap lpgl
		{
			get
			{
				object obj = ResourceManager.GetObject("lpgl", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap lpjx
		{
			get
			{
				object obj = ResourceManager.GetObject("lpjx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap lyfx
		{
			get
			{
				object obj = ResourceManager.GetObject("lyfx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap lyzh
		{
			get
			{
				object obj = ResourceManager.GetObject("lyzh", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap mach43
		{
			get
			{
				object obj = ResourceManager.GetObject("mach43", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap mbbj
		{
			get
			{
				object obj = ResourceManager.GetObject("mbbj", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap mbbj1
		{
			get
			{
				object obj = ResourceManager.GetObject("mbbj1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap mbtj
		{
			get
			{
				object obj = ResourceManager.GetObject("mbtj", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap minn
		{
			get
			{
				object obj = ResourceManager.GetObject("minn", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap minp
		{
			get
			{
				object obj = ResourceManager.GetObject("minp", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap mobile
		{
			get
			{
				object obj = ResourceManager.GetObject("mobile", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap mobile1
		{
			get
			{
				object obj = ResourceManager.GetObject("mobile1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap mrtp
		{
			get
			{
				object obj = ResourceManager.GetObject("mrtp", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.IO.UnmanagedMemoryStream 类型的本地化资源。
		/// </summary>
		internal static System.IO.UnmanagedMemoryStream mysti
		{
			get
			{
				return ResourceManager.GetStream("mysti", resourceCulture);
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap OffLine
		{
			get
			{
				object obj = ResourceManager.GetObject("OffLine", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap OnLine
		{
			get
			{
				object obj = ResourceManager.GetObject("OnLine", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap pbsz
		{
			get
			{
				object obj = ResourceManager.GetObject("pbsz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap pfsz
		{
			get
			{
				object obj = ResourceManager.GetObject("pfsz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap pgd
		{
			get
			{
				object obj = ResourceManager.GetObject("pgd", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap pjgl
		{
			get
			{
				object obj = ResourceManager.GetObject("pjgl", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap pjgl1
		{
			get
			{
				object obj = ResourceManager.GetObject("pjgl1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_0002
		{
			get
			{
				object obj = ResourceManager.GetObject("png_0002", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_0007
		{
			get
			{
				object obj = ResourceManager.GetObject("png_0007", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_0010
		{
			get
			{
				object obj = ResourceManager.GetObject("png_0010", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_0014
		{
			get
			{
				object obj = ResourceManager.GetObject("png_0014", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_0023
		{
			get
			{
				object obj = ResourceManager.GetObject("png_0023", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_0025
		{
			get
			{
				object obj = ResourceManager.GetObject("png_0025", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_0026
		{
			get
			{
				object obj = ResourceManager.GetObject("png_0026", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_0039
		{
			get
			{
				object obj = ResourceManager.GetObject("png_0039", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_0041
		{
			get
			{
				object obj = ResourceManager.GetObject("png_0041", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_0051
		{
			get
			{
				object obj = ResourceManager.GetObject("png_0051", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_0054
		{
			get
			{
				object obj = ResourceManager.GetObject("png_0054", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_0055
		{
			get
			{
				object obj = ResourceManager.GetObject("png_0055", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_0056
		{
			get
			{
				object obj = ResourceManager.GetObject("png_0056", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_0062
		{
			get
			{
				object obj = ResourceManager.GetObject("png_0062", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_0072
		{
			get
			{
				object obj = ResourceManager.GetObject("png_0072", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_0082
		{
			get
			{
				object obj = ResourceManager.GetObject("png_0082", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_0083
		{
			get
			{
				object obj = ResourceManager.GetObject("png_0083", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_0091
		{
			get
			{
				object obj = ResourceManager.GetObject("png_0091", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_0094
		{
			get
			{
				object obj = ResourceManager.GetObject("png_0094", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_0096
		{
			get
			{
				object obj = ResourceManager.GetObject("png_0096", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_0098
		{
			get
			{
				object obj = ResourceManager.GetObject("png_0098", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_0099
		{
			get
			{
				object obj = ResourceManager.GetObject("png_0099", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_02082
		{
			get
			{
				object obj = ResourceManager.GetObject("png_02082", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_0242
		{
			get
			{
				object obj = ResourceManager.GetObject("png_0242", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_0802
		{
			get
			{
				object obj = ResourceManager.GetObject("png_0802", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_1218
		{
			get
			{
				object obj = ResourceManager.GetObject("png_1218", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_1219
		{
			get
			{
				object obj = ResourceManager.GetObject("png_1219", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_1262
		{
			get
			{
				object obj = ResourceManager.GetObject("png_1262", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_1268
		{
			get
			{
				object obj = ResourceManager.GetObject("png_1268", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_12681
		{
			get
			{
				object obj = ResourceManager.GetObject("png_12681", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_1290
		{
			get
			{
				object obj = ResourceManager.GetObject("png_1290", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_1736
		{
			get
			{
				object obj = ResourceManager.GetObject("png_1736", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_1737
		{
			get
			{
				object obj = ResourceManager.GetObject("png_1737", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_2046
		{
			get
			{
				object obj = ResourceManager.GetObject("png_2046", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_20461
		{
			get
			{
				object obj = ResourceManager.GetObject("png_20461", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_20462
		{
			get
			{
				object obj = ResourceManager.GetObject("png_20462", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_2047
		{
			get
			{
				object obj = ResourceManager.GetObject("png_2047", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_2048
		{
			get
			{
				object obj = ResourceManager.GetObject("png_2048", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_2049
		{
			get
			{
				object obj = ResourceManager.GetObject("png_2049", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_2050
		{
			get
			{
				object obj = ResourceManager.GetObject("png_2050", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_2051
		{
			get
			{
				object obj = ResourceManager.GetObject("png_2051", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap png_20511
		{
			get
			{
				object obj = ResourceManager.GetObject("png_20511", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap Print
		{
			get
			{
				object obj = ResourceManager.GetObject("Print", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap print_32
		{
			get
			{
				object obj = ResourceManager.GetObject("print_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap Print_set
		{
			get
			{
				object obj = ResourceManager.GetObject("Print_set", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap ptwd
		{
			get
			{
				object obj = ResourceManager.GetObject("ptwd", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap ptwd1
		{
			get
			{
				object obj = ResourceManager.GetObject("ptwd1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap pyds
		{
			get
			{
				object obj = ResourceManager.GetObject("pyds", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap qczt
		{
			get
			{
				object obj = ResourceManager.GetObject("qczt", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap QMe
		{
			get
			{
				object obj = ResourceManager.GetObject("QMe", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv1_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv1_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv1_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv1_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv1_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv1_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv1_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv1_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv10_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv10_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv10_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv10_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv10_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv10_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv10_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv10_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv11_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv11_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv11_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv11_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv11_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv11_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv11_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv11_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv12_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv12_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv12_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv12_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv12_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv12_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv12_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv12_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv13_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv13_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv13_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv13_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv13_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv13_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv13_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv13_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv14_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv14_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv14_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv14_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv14_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv14_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv14_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv14_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv15_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv15_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv15_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv15_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv15_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv15_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv15_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv15_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv16_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv16_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv16_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv16_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv16_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv16_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv16_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv16_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv17_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv17_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv17_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv17_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv17_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv17_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv17_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv17_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv18_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv18_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv18_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv18_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv18_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv18_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv18_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv18_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv19_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv19_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv19_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv19_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv19_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv19_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv19_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv19_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv2_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv2_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv2_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv2_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv2_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv2_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv2_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv2_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv20_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv20_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv20_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv20_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv20_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv20_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv20_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv20_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv21_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv21_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv21_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv21_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv21_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv21_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv21_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv21_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv22_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv22_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv22_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv22_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv22_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv22_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv22_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv22_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv23_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv23_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv23_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv23_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv23_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv23_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv23_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv23_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv24_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv24_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv24_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv24_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv24_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv24_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv24_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv24_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv25_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv25_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv25_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv25_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv25_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv25_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv25_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv25_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv26_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv26_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv26_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv26_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv26_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv26_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv26_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv26_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv27_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv27_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv27_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv27_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv27_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv27_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv27_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv27_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv28_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv28_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv28_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv28_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv28_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv28_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv28_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv28_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv29_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv29_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv29_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv29_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv29_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv29_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv29_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv29_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv3_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv3_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv3_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv3_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv3_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv3_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv3_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv3_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv30_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv30_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv30_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv30_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv30_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv30_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv30_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv30_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv31_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv31_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv31_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv31_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv31_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv31_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv31_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv31_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv32_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv32_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv32_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv32_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv32_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv32_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv32_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv32_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv33_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv33_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv33_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv33_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv33_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv33_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv33_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv33_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv34_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv34_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv34_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv34_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv34_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv34_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv34_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv34_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv35_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv35_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv35_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv35_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv35_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv35_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv35_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv35_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv36_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv36_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv36_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv36_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv36_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv36_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv36_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv36_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv37_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv37_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv37_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv37_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv37_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv37_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv37_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv37_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv38_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv38_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv38_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv38_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv38_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv38_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv38_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv38_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv39_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv39_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv39_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv39_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv39_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv39_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv39_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv39_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv4_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv4_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv4_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv4_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv4_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv4_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv4_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv4_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv40_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv40_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv40_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv40_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv40_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv40_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv40_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv40_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv5_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv5_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv5_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv5_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv5_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv5_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv5_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv5_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv6_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv6_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv6_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv6_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv6_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv6_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv6_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv6_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv7_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv7_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv7_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv7_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv7_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv7_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv7_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv7_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv8_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv8_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv8_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv8_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv8_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv8_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv8_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv8_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv9_0
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv9_0", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv9_1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv9_1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv9_2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv9_2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrv9_3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrv9_3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr1
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr1", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr10
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr10", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr11
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr11", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr12
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr12", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr13
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr13", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr14
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr14", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr15
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr15", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr16
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr16", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr17
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr17", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr18
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr18", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr19
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr19", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr2
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr2", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr20
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr20", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr21
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr21", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr22
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr22", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr23
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr23", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr24
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr24", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr25
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr25", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr26
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr26", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr27
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr27", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr28
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr28", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr29
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr29", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr3
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr3", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr30
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr30", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr31
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr31", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr32
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr32", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr33
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr33", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr34
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr34", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr35
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr35", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr36
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr36", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr37
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr37", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr38
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr38", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr39
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr39", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr4
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr4", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr40
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr40", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr5
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr5", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr6
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr6", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr7
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr7", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr8
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr8", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] qrvfr9
		{
			get
			{
				object obj = ResourceManager.GetObject("qrvfr9", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap redo_32
		{
			get
			{
				object obj = ResourceManager.GetObject("redo_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap rgjg
		{
			get
			{
				object obj = ResourceManager.GetObject("rgjg", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap rjjc
		{
			get
			{
				object obj = ResourceManager.GetObject("rjjc", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap rjjc1
		{
			get
			{
				object obj = ResourceManager.GetObject("rjjc1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap rjqxsz
		{
			get
			{
				object obj = ResourceManager.GetObject("rjqxsz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap rjqxsz1
		{
			get
			{
				object obj = ResourceManager.GetObject("rjqxsz1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap rjz
		{
			get
			{
				object obj = ResourceManager.GetObject("rjz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap rkdj
		{
			get
			{
				object obj = ResourceManager.GetObject("rkdj", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap rkdj1
		{
			get
			{
				object obj = ResourceManager.GetObject("rkdj1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc10
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc10", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc13
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc13", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc15
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc15", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc16
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc16", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc17
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc17", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc18
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc18", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc20
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc20", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc22
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc22", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc24
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc24", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc26
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc26", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc28
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc28", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc30
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc30", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc32
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc32", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc34
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc34", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc36
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc36", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc40
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc40", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc42
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc42", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc44
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc44", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc46
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc46", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc48
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc48", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc50
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc50", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc52
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc52", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc54
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc54", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc56
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc56", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc58
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc58", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc60
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc60", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc62
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc62", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc64
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc64", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc66
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc66", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc68
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc68", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] rsc7
		{
			get
			{
				object obj = ResourceManager.GetObject("rsc7", resourceCulture);
				return ((byte[])(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap rzht
		{
			get
			{
				object obj = ResourceManager.GetObject("rzht", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap rzht1
		{
			get
			{
				object obj = ResourceManager.GetObject("rzht1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap save_16
		{
			get
			{
				object obj = ResourceManager.GetObject("save_16", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap save_32
		{
			get
			{
				object obj = ResourceManager.GetObject("save_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap save_321
		{
			get
			{
				object obj = ResourceManager.GetObject("save_321", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap security_locked_32
		{
			get
			{
				object obj = ResourceManager.GetObject("security_locked_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap security_unlocked_32
		{
			get
			{
				object obj = ResourceManager.GetObject("security_unlocked_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap sfjh
		{
			get
			{
				object obj = ResourceManager.GetObject("sfjh", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap sgjdb
		{
			get
			{
				object obj = ResourceManager.GetObject("sgjdb", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap sgjdb1
		{
			get
			{
				object obj = ResourceManager.GetObject("sgjdb1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap shfw
		{
			get
			{
				object obj = ResourceManager.GetObject("shfw", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap shjh
		{
			get
			{
				object obj = ResourceManager.GetObject("shjh", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap shu
		{
			get
			{
				object obj = ResourceManager.GetObject("shu", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap sjbf
		{
			get
			{
				object obj = ResourceManager.GetObject("sjbf", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap sjcj
		{
			get
			{
				object obj = ResourceManager.GetObject("sjcj", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap sjsm
		{
			get
			{
				object obj = ResourceManager.GetObject("sjsm", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap snkd
		{
			get
			{
				object obj = ResourceManager.GetObject("snkd", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap sx
		{
			get
			{
				object obj = ResourceManager.GetObject("sx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap sx1
		{
			get
			{
				object obj = ResourceManager.GetObject("sx1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap sy
		{
			get
			{
				object obj = ResourceManager.GetObject("sy", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap sy1
		{
			get
			{
				object obj = ResourceManager.GetObject("sy1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap syb
		{
			get
			{
				object obj = ResourceManager.GetObject("syb", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.IO.UnmanagedMemoryStream 类型的本地化资源。
		/// </summary>
		internal static System.IO.UnmanagedMemoryStream system
		{
			get
			{
				return ResourceManager.GetStream("system", resourceCulture);
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap szjh
		{
			get
			{
				object obj = ResourceManager.GetObject("szjh", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap szqx
		{
			get
			{
				object obj = ResourceManager.GetObject("szqx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap tchz
		{
			get
			{
				object obj = ResourceManager.GetObject("tchz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap tcta
		{
			get
			{
				object obj = ResourceManager.GetObject("tcta", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap tszx
		{
			get
			{
				object obj = ResourceManager.GetObject("tszx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap tx
		{
			get
			{
				object obj = ResourceManager.GetObject("tx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap tx1
		{
			get
			{
				object obj = ResourceManager.GetObject("tx1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap undo_32
		{
			get
			{
				object obj = ResourceManager.GetObject("undo_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap wdgl
		{
			get
			{
				object obj = ResourceManager.GetObject("wdgl", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap wdjsb
		{
			get
			{
				object obj = ResourceManager.GetObject("wdjsb", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap wdkq
		{
			get
			{
				object obj = ResourceManager.GetObject("wdkq", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap wdlxr
		{
			get
			{
				object obj = ResourceManager.GetObject("wdlxr", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap wdmms
		{
			get
			{
				object obj = ResourceManager.GetObject("wdmms", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap wdrw
		{
			get
			{
				object obj = ResourceManager.GetObject("wdrw", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap wdtz
		{
			get
			{
				object obj = ResourceManager.GetObject("wdtz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap web_32
		{
			get
			{
				object obj = ResourceManager.GetObject("web_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap weixin
		{
			get
			{
				object obj = ResourceManager.GetObject("weixin", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找类似的本地化字符串。
		/// </summary>
		internal static string wenb {
			get {
				return ResourceManager.GetString("wenb", resourceCulture);
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap wltg
		{
			get
			{
				object obj = ResourceManager.GetObject("wltg", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap wlzk
		{
			get
			{
				object obj = ResourceManager.GetObject("wlzk", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap wzbj
		{
			get
			{
				object obj = ResourceManager.GetObject("wzbj", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap xgt
		{
			get
			{
				object obj = ResourceManager.GetObject("xgt", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap xgt1
		{
			get
			{
				object obj = ResourceManager.GetObject("xgt1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap xjkh
		{
			get
			{
				object obj = ResourceManager.GetObject("xjkh", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap xmbz
		{
			get
			{
				object obj = ResourceManager.GetObject("xmbz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap xmjl
		{
			get
			{
				object obj = ResourceManager.GetObject("xmjl", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap xscj
		{
			get
			{
				object obj = ResourceManager.GetObject("xscj", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap xsmb
		{
			get
			{
				object obj = ResourceManager.GetObject("xsmb", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap xxfk
		{
			get
			{
				object obj = ResourceManager.GetObject("xxfk", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap xy
		{
			get
			{
				object obj = ResourceManager.GetObject("xy", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap xy1
		{
			get
			{
				object obj = ResourceManager.GetObject("xy1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap xyhz
		{
			get
			{
				object obj = ResourceManager.GetObject("xyhz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap yg
		{
			get
			{
				object obj = ResourceManager.GetObject("yg", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap ygbzj
		{
			get
			{
				object obj = ResourceManager.GetObject("ygbzj", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap ygfx
		{
			get
			{
				object obj = ResourceManager.GetObject("ygfx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap yggl
		{
			get
			{
				object obj = ResourceManager.GetObject("yggl", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap ygtxl
		{
			get
			{
				object obj = ResourceManager.GetObject("ygtxl", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap ygyj
		{
			get
			{
				object obj = ResourceManager.GetObject("ygyj", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap yjsj
		{
			get
			{
				object obj = ResourceManager.GetObject("yjsj", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap yjsj1
		{
			get
			{
				object obj = ResourceManager.GetObject("yjsj1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap ykd
		{
			get
			{
				object obj = ResourceManager.GetObject("ykd", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap you
		{
			get
			{
				object obj = ResourceManager.GetObject("you", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap ysfm
		{
			get
			{
				object obj = ResourceManager.GetObject("ysfm", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap ysfm1
		{
			get
			{
				object obj = ResourceManager.GetObject("ysfm1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap ysjb
		{
			get
			{
				object obj = ResourceManager.GetObject("ysjb", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap yss
		{
			get
			{
				object obj = ResourceManager.GetObject("yss", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap yss1
		{
			get
			{
				object obj = ResourceManager.GetObject("yss1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap ystx
		{
			get
			{
				object obj = ResourceManager.GetObject("ystx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap yszj
		{
			get
			{
				object obj = ResourceManager.GetObject("yszj", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap yxda
		{
			get
			{
				object obj = ResourceManager.GetObject("yxda", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap yxdxht
		{
			get
			{
				object obj = ResourceManager.GetObject("yxdxht", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap yxjh
		{
			get
			{
				object obj = ResourceManager.GetObject("yxjh", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap yxjj
		{
			get
			{
				object obj = ResourceManager.GetObject("yxjj", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap yycb
		{
			get
			{
				object obj = ResourceManager.GetObject("yycb", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap yycb2
		{
			get
			{
				object obj = ResourceManager.GetObject("yycb2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap yywsz
		{
			get
			{
				object obj = ResourceManager.GetObject("yywsz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap yz
		{
			get
			{
				object obj = ResourceManager.GetObject("yz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap yz1
		{
			get
			{
				object obj = ResourceManager.GetObject("yz1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap zbjgl
		{
			get
			{
				object obj = ResourceManager.GetObject("zbjgl", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap zbjgl1
		{
			get
			{
				object obj = ResourceManager.GetObject("zbjgl1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap zhcz
		{
			get
			{
				object obj = ResourceManager.GetObject("zhcz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap zhfysz
		{
			get
			{
				object obj = ResourceManager.GetObject("zhfysz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap zhgl
		{
			get
			{
				object obj = ResourceManager.GetObject("zhgl", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap zjxm
		{
			get
			{
				object obj = ResourceManager.GetObject("zjxm", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap zpzx
		{
			get
			{
				object obj = ResourceManager.GetObject("zpzx", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap zsrz
		{
			get
			{
				object obj = ResourceManager.GetObject("zsrz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap zuo
		{
			get
			{
				object obj = ResourceManager.GetObject("zuo", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap zxh
		{
			get
			{
				object obj = ResourceManager.GetObject("zxh", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap zz
		{
			get
			{
				object obj = ResourceManager.GetObject("zz", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap zz1
		{
			get
			{
				object obj = ResourceManager.GetObject("zz1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 修改24 {
			get {
				object obj = ResourceManager.GetObject("修改24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 删除24 {
			get {
				object obj = ResourceManager.GetObject("删除24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 刷新24 {
			get {
				object obj = ResourceManager.GetObject("刷新24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 加入预算24 {
			get {
				object obj = ResourceManager.GetObject("加入预算24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 增加24 {
			get {
				object obj = ResourceManager.GetObject("增加24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 定额中心 {
			get {
				object obj = ResourceManager.GetObject("定额中心", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 审核 {
			get {
				object obj = ResourceManager.GetObject("审核", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 客户信息 {
			get {
				object obj = ResourceManager.GetObject("客户信息", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 封面 {
			get {
				object obj = ResourceManager.GetObject("封面", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 工程信息 {
			get {
				object obj = ResourceManager.GetObject("工程信息", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 打折24 {
			get {
				object obj = ResourceManager.GetObject("打折24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 打折卡 {
			get {
				object obj = ResourceManager.GetObject("打折卡", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 显示活动 {
			get {
				object obj = ResourceManager.GetObject("显示活动", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 权限 {
			get {
				object obj = ResourceManager.GetObject("权限", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 材料中心 {
			get {
				object obj = ResourceManager.GetObject("材料中心", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 查找24 {
			get {
				object obj = ResourceManager.GetObject("查找24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 查找24_1 {
			get {
				object obj = ResourceManager.GetObject("查找24_1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 活动24 {
			get {
				object obj = ResourceManager.GetObject("活动24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 登录 {
			get {
				object obj = ResourceManager.GetObject("登录", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 登录1 {
			get {
				object obj = ResourceManager.GetObject("登录1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 登录2 {
			get {
				object obj = ResourceManager.GetObject("登录2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 登录3 {
			get {
				object obj = ResourceManager.GetObject("登录3", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 登录4 {
			get {
				object obj = ResourceManager.GetObject("登录4", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 礼品24 {
			get {
				object obj = ResourceManager.GetObject("礼品24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 精打细算24X24 {
			get {
				object obj = ResourceManager.GetObject("精打细算24X24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static System.Drawing.Bitmap 记账 {
			get {
				object obj = ResourceManager.GetObject("记账", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   按名称查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		internal static byte[] GetResource(string name)
		{
			object obj = ResourceManager.GetObject(name, resourceCulture);
			return ((byte[])(obj));
		}
	}
}
