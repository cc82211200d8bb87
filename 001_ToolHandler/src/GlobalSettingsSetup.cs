/*
 * Applies the process-wide network settings through ServicePointSetup.Configure and always returns
 * true for the startup chain.
 */
using DxUtility;
using Tool.Models;
using Tool.Common;

namespace Tool.Handler
{
    class GlobalSettingsSetup
    {
        /// <summary>
        /// 初始化系统全局参数
        /// </summary>
        internal static bool Initialize()
        {
            ServicePointSetup.Configure();
            return true;
        }
    }
}
