/*
 * ShowManager loads a module by its type name, creates it as an IShowInShell and shows it under
 * this WorkItem. An unknown type, a failed cast or an error in Show produces a warning box
 * instead.
 */
using System;
using System.Windows.Forms;
using AppFrameCommon;
using Microsoft.Practices.CompositeUI;

namespace AssessmentModule.DocDownManagement
{
	/// <summary>
	/// 文档下载工作组
	/// </summary>
	public class DocDownWorkItem : WorkItem
	{
		/// <summary>
		/// 动态加载模块
		/// </summary>
		/// <param name="UI"></param>
		public void ShowManager(string UI)
		{
			try
			{
				Type type = Type.GetType(UI, true);
				IShowInShell item = (IShowInShell)Activator.CreateInstance(type);
				item.Show(this);
			}
			catch (Exception ex)
			{
				MessageBox.Show("不能加载模块,可能是模块不存在。\n\n" + ex.Message.ToString(), "",
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
	}//class
}//namespace
